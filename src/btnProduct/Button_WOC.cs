using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.btnProduct
{
    /// <summary>
    /// The menu's button. The menu only shows, hides, enables and disables it.
    /// </summary>
    public class Button_WOC : Button
    {
    }
}
