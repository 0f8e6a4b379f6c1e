using System;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;

namespace BAL
{
    // Saves a posted file in a folder of the site under a new unique name, keeping only an image or document extension,
    // so that no upload is saved as a page to run; returns the path saved.
    public class clsFileUpload
    {
        static readonly string[] strTypes = { ".jpg", ".jpeg", ".png", ".gif", ".pdf", ".doc", ".docx" };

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
            string strExt = Path.GetExtension(flUpload.FileName).ToLower();
            // The extension is lower-cased and kept only if listed: "x.PNG" gives Uploads/Images/
            // plus 32 hex digits plus ".png", while "x.aspx" gets no extension.
            string strPath = strFolder + Guid.NewGuid().ToString("N") + (Array.IndexOf(strTypes, strExt) >= 0 ? strExt : "");
            // Creates the folder on first upload and does nothing once it exists.
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/" + strFolder));
            flUpload.SaveAs(HttpContext.Current.Server.MapPath("~/" + strPath));
            // Returns the site-relative path, not the mapped disk path.
            return strPath;
        }
    }
}
