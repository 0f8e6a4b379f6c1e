/*
 * Takes a trainer partner form submission, fills a BAL.clsPartner object from the text boxes and
 * passes it to its Add method. The form is then cleared and a success modal is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class trainer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        BAL.clsPartner objPartner = new BAL.clsPartner();

        // Fixed type id 1 sets records from this page apart from those the enterprise and
        // independent pages add with 2 and 3.
        objPartner.PartnerTypeId = 1;
        objPartner.PartnerName = txtPartner.Text;
        objPartner.LogoPath = "";
        objPartner.PointOfContact = txtContact.Text;
        objPartner.Email = txtEmail.Text;
        objPartner.Phone = txtPhone.Text;
        objPartner.Location = txtLocation.Text;
        objPartner.CreatedBy = 0;

        objPartner.Add(objPartner);

        // Cleared only after Add returns, so a thrown error leaves the typed values in place.
        txtPartner.Text = "";
        txtContact.Text = "";
        txtEmail.Text = "";
        txtPhone.Text = "";
        txtLocation.Text = "";

        // Registered only when Add did not throw; the script includes its own tags, so the final
        // flag is false.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ServerControlScript", "<script>$('#mdlSuccess').modal('show');  </script>", false);

    }
}
