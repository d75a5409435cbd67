/*
 * Activates an account from the query string. "Codi" selects the kind: 1 for employee and 2 for
 * enterprise, with 1 used when it is missing or not an integer. "ID" must parse as a Guid, which
 * is passed to the matching activation call. On success a message goes to lblResultat and
 * hplZonaPrivada is made visible; any exception's message is shown instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Employees;
using SYSADEXDataLayer;

namespace SYSADEX
{
    public partial class activate : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {

                Guid guid;
                int cod;


                //TIPUS 1: TREBALLADORS
                //TIPUS 2: EMPRESES

                if (Request.QueryString["Codi"] == null || !int.TryParse(Request.QueryString["Codi"], out cod))
                    cod = 1;



                //S'ha de distinguir entre si ens hem activat per un cas o un altre

                if (cod == 1)
                {
                    // A missing or malformed ID throws here, so the catch runs and the link is not
                    // revealed.
                    if (Guid.TryParse(Request.QueryString["ID"], out guid))
                        Employee.activateEmployee(guid);
                    else
                        throw new Exception("No es troba el compte a activar");

                    lblResultat.Text = "L'usuari s'ha activat satisfactòriament. Ara ja pot accedir a la zona privada del treballador." +
                                       "<br/>Es convenient que ompli totes les dades corresponents a la formació, experiencia i incloure el <i>Curriculum vitae</i> d'aquesta manera centenars d'empreses podran veure'l i serà molt més fàcil que les empreses es posin en contacte.";


                }
                else if (cod == 2)
                {

                    if (Guid.TryParse(Request.QueryString["ID"], out guid))
                        SYSADEXLinkLayer.Enterprises.Enterprise.activateEnterprise(guid);
                    else
                        throw new Exception("No es troba el compte a activar");

                    lblResultat.Text = "L'usuari s'ha activat satisfactòriament. Ara ja pot accedir a la zona privada de l'empresa." +
                                       "<br/>Es convenient que ompli totes les dades corresponents a les dades addicionals de l'empresa d'aquesta manera els treballadors veuran les dimensions de l'empresa i trobaran més candidats.";

                }

                // Also reached when Codi is neither 1 nor 2; in that case nothing is activated and
                // lblResultat is left unchanged.
                hplZonaPrivada.Visible = true;
            }
            catch (Exception ex)
            {

                // Shows the message from the unparseable-ID exception or from whatever the
                // activation call threw.
                lblResultat.Text = ex.Message;
            }

        }

    }
}
