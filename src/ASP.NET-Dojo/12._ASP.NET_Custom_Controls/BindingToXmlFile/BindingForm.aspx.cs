/*
 * Binds a radio button list to an XML file on first load, then answers each selection in a label
 * and clears it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BindingToXmlFile
{
    public partial class BindingForm : System.Web.UI.Page
    {
        /// <summary>
        /// Static, so every request and user shares one counter; a first page load resets it.
        /// </summary>
        static int count;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(Server.MapPath("courses.xml"));
                RadioButtonList1.DataSource = ds;
                RadioButtonList1.DataValueField = "id";
                RadioButtonList1.DataTextField = "name";
                RadioButtonList1.DataBind();
                count = 0;
            }
        }

        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RadioButtonList1.SelectedValue == "None")
            {
                // The first "None" makes count 1, which is odd and gives the joking reply; the
                // next makes it 2.
                if ((++count % 2) == 0)
                    Label1.Text = "Oh really ??";
                else
                    Label1.Text = "You must be joking!";
            }
            else
            {
                Label1.Text = "Your favorite course is: " + RadioButtonList1.SelectedItem.Value + " - " + RadioButtonList1.SelectedItem.Text;
            }
            // Lets picking the same item again still raise this handler.
            RadioButtonList1.ClearSelection();
        }
    }
}
