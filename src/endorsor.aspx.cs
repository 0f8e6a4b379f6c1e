/*
 * Takes an endorsor form submission, copies the type dropdown and text boxes into a
 * BAL.clsEndorsor object and hands it to that object's Add method. The form is then reset and a
 * success modal is shown in the browser.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class endorsor : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        BAL.clsEndorsor objEndorsor = new BAL.clsEndorsor();

        // Convert.ToInt16 needs the selected value to be a numeric string within short range;
        // otherwise it throws, and Add is never reached.
        objEndorsor.EndorsorTypeId = Convert.ToInt16(ddlEndorsorType.SelectedValue);
        objEndorsor.FirstName = txtFirstName.Text;
        objEndorsor.MiddleName = txtMiddleName.Text;
        objEndorsor.LastName = txtLastName.Text;
        objEndorsor.Email = txtEmail.Text;
        objEndorsor.Phone = txtPhone.Text;
        objEndorsor.Location = txtLocation.Text;
        objEndorsor.Specialization = txtSpecialization.Text;
        objEndorsor.CreatedBy = 0;

        objEndorsor.Add(objEndorsor);

        // Resetting after Add returns means the postback response shows an empty form for the next
        // entry.
        ddlEndorsorType.SelectedIndex = 0;
        txtFirstName.Text = "";
        txtMiddleName.Text = "";
        txtLastName.Text = "";
        txtEmail.Text = "";
        txtPhone.Text = "";
        txtLocation.Text = "";
        txtSpecialization.Text = "";


        // Runs only if Add returned without throwing; the string carries its own script tags,
        // hence the final false, and it needs jQuery with the modal plugin on the page.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ServerControlScript", "<script>$('#mdlSuccess').modal('show');  </script>", false);
    }
}
