/*
 * Registers a learner. On first load it fills a birth-year list. On submit it collects the text
 * fields, builds a birth date only when a complete, valid day/month/year is chosen, and uploads
 * the image and ID-proof files if any were picked. It then passes the object to Add, resets the
 * form and shows a success modal.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BAL;

public partial class learner : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The year list is built only on the first request, so postbacks keep the list and the
        // chosen year instead of rebuilding it and losing the selection.
        if(!IsPostBack)
        {
            BindYear();
        }
    }

    /// <summary>
    /// Fills years from 1910 up to 18 years before the current year, inclusive, giving (current
    /// year − 1927) entries, and then puts a placeholder with an empty value first.
    /// </summary>
    protected void BindYear()
    {
        ddlYear.Items.Clear();
        int iMinYear = 1910;
        while(iMinYear <= (DateTime.Now.Year-18))
        {
            ddlYear.Items.Add(new ListItem(iMinYear.ToString(),iMinYear.ToString()));
            iMinYear = iMinYear + 1;
        }
        // The placeholder's empty value is what the Length > 0 check on submit treats as no year
        // chosen.
        ddlYear.Items.Insert(0, new ListItem("-- Year --", ""));
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        BAL.clsLearner objLearner = new BAL.clsLearner();

        objLearner.FirstName = txtFirstName.Text;
        objLearner.MiddleName = txtMiddleName.Text;
        objLearner.LastName = txtLastName.Text;

        objLearner.Email = txtEmail.Text;
        objLearner.Phone = txtPhone.Text;
        objLearner.Qualification = txtQualification.Text;

        objLearner.Experience = txtExperience.Text;
        objLearner.Employer = txtEmployer.Text;

        // A birth date is set only when all three lists have a non-empty value; any placeholder
        // choice leaves DateOfBirth untouched.
        if(ddlDay.SelectedValue.Length>0 && ddlMonth.SelectedValue.Length > 0 && ddlYear.SelectedValue.Length > 0)
        {
            int iDay = Convert.ToInt16(ddlDay.SelectedValue);
            int iMonth = Convert.ToInt16(ddlMonth.SelectedValue);
            int iYear = Convert.ToInt16(ddlYear.SelectedValue);

            // Rejects days past the end of the month, e.g. day 31 with month 4 (30 days) or day 29
            // with month 2 in 1911; month values must be 1 to 12 or DaysInMonth throws.
            if(iDay <= DateTime.DaysInMonth(iYear, iMonth))
            {
                objLearner.DateOfBirth = new DateTime(iYear, iMonth, iDay);
            }
        }

        
        // Join time is the server's UTC clock at submission, not anything the user entered.
        objLearner.DateOfJoin = DateTime.UtcNow;
        objLearner.Geography = txtGeography.Text;
        
        // FileName is empty when no file was picked, so ImagePath is set only for an actual
        // upload.
        if(flUpload.FileName.Length>0)
        {
            BAL.clsFileUpload objUpload = new BAL.clsFileUpload();
            objLearner.ImagePath = objUpload.UploadImage(this.flUpload);
        }

        // Same rule for the ID proof, which goes through UploadDoc rather than UploadImage.
        if(flProofUpload.FileName.Length>0)
        {
            BAL.clsFileUpload objUpload = new BAL.clsFileUpload();
            objLearner.IDProofPath = objUpload.UploadDoc(this.flProofUpload);
        }
        // Both ids are fixed at 0 for every submission from this page.
        objLearner.ReferedId = 0;
        objLearner.CreatedBy = 0;

        objLearner.Add(objLearner);

        // Index 0 selects the first entry of each list; for the year that is the placeholder added
        // in BindYear.
        ddlDay.SelectedIndex = 0;
        ddlMonth.SelectedIndex = 0;
        ddlYear.SelectedIndex = 0;

        txtFirstName.Text = "";
        txtMiddleName.Text = "";
        txtLastName.Text = "";
        txtEmail.Text = "";
        txtPhone.Text = "";
        txtQualification.Text = "";
        txtExperience.Text = "";
        txtEmployer.Text = "";
        txtGeography.Text = "";

        // Registered only if Add returned without throwing; the string carries its own script
        // tags, so the final flag is false.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ServerControlScript", "<script>$('#mdlSuccess').modal('show');  </script>", false);

    }
}
