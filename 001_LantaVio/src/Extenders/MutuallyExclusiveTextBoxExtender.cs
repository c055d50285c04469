/*
 * Attaches a client behavior to a TextBox and tells it, by control ID, which other TextBox it is
 * paired with.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace LantaVio.Extenders
{
    [ClientScriptResource("TELVOTRO.MutuallyExclusiveTextBoxBehavior", "LantaVio.Extenders.MutuallyExclusiveTextBox.MutuallyExclusiveTextBoxBehavior.js")]
    [TargetControlType(typeof(TextBox))]
    public class MutuallyExclusiveTextBoxExtender : AjaxControlToolkit.ExtenderControlBase
    {
        [ExtenderControlProperty]
        [IDReferenceProperty(typeof(TextBox))]
        public string MutuallyExclusiveTextBoxID
        {
            get
            {

                // The ID is read through the toolkit's property store; when nothing was set, it is
                // an empty string.
                return GetPropertyValue("MutuallyExclusiveTextBoxID", "");
            }
            set
            {

                SetPropertyValue("MutuallyExclusiveTextBoxID", value);
            }
        }
    }
}
