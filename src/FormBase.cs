/*
 * Base form whose resX returns common.rm's string for a key, or the key itself when missing;
 * loadLanguage is an empty override point.
 */
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace UINHelper2
{
    public class FormBase : Form
    {
        public virtual void loadLanguage()
        {
        }

        public string resX(string resKey)
        {
            if (common.rm.GetString(resKey) != null)
                return common.rm.GetString(resKey);
            return resKey;
        }
    }
}
