// Stand-in for the AjaxControlToolkit extender base class, written for this project.
// Holds what every extender takes from markup; any other attribute is accepted and ignored.
using System.Collections.Generic;
using System.Web.UI;

namespace AjaxControlToolkit
{
    [ParseChildren(true), PersistChildren(false)]
    public abstract class ExtenderControlBase : Control, IAttributeAccessor
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

        public string TargetControlID { get; set; }
        public string BehaviorID { get; set; }
        public bool Enabled { get; set; } = true;

        // Finds a control named by an ID property, looking outwards through the naming containers.
        protected Control FindTarget(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            for (Control c = NamingContainer; c != null; c = c.NamingContainer)
            {
                Control found = c.FindControl(id);
                if (found != null) return found;
            }
            return null;
        }

        string IAttributeAccessor.GetAttribute(string key)
        {
            string value;
            return attributes.TryGetValue(key, out value) ? value : null;
        }

        void IAttributeAccessor.SetAttribute(string key, string value)
        {
            attributes[key] = value;
        }
    }
}
