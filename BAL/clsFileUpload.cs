using System;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;

namespace BAL
{
    // Saves a posted file in a folder of the site under a new unique name, keeping its extension; returns the path saved.
    public class clsFileUpload
    {
        public string UploadImage(FileUpload flUpload)
        {
            return Save(flUpload, "Uploads/Images/");
        }

        public string UploadDoc(FileUpload flUpload)
        {
            return Save(flUpload, "Uploads/Docs/");
        }

        private string Save(FileUpload flUpload, string strFolder)
        {
            string strPath = strFolder + Guid.NewGuid().ToString("N") + Path.GetExtension(flUpload.FileName);
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/" + strFolder));
            flUpload.SaveAs(HttpContext.Current.Server.MapPath("~/" + strPath));
            return strPath;
        }
    }
}
