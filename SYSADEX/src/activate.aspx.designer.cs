namespace SYSADEX {
    
    
    /// <summary>
    /// Classe activate
    /// </summary>
    public partial class activate {
        
        /// <summary>
        /// Control lblResultat.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblResultat;
        
        /// <summary>
        /// Control hplZonaPrivada.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink hplZonaPrivada;
    }
}
