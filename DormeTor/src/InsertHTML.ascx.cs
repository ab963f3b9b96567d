/*
 * User control holding one HTML string, which its property stores and returns unchanged.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace DormeTor
{
    public class InsertHTML : System.Web.UI.UserControl
    {
        /// <summary>
        /// Starts empty rather than null; the setter accepts any value, null included, without
        /// checking or encoding it.
        /// </summary>
        private string __HTMLCode = "";
        public string HTMLCode
        {
            get
            {
                return __HTMLCode;
            }
            set
            {
                __HTMLCode = value;
            }
        }

    } //class ends
} //namespace end
