// Stand-in for the FCKeditor.Net control (FredCK.FCKeditorV2), which no package registry serves: a multi-line
// text box whose Value is the HTML that it shows and posts back.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FredCK.FCKeditorV2
{
    [ValidationProperty("Value")]
    public class FCKeditor : TextBox
    {
        public FCKeditor() { TextMode = TextBoxMode.MultiLine; }

        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
