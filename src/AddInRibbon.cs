using Microsoft.Office.Tools.Ribbon;

namespace BririRio
{
    public partial class AddInRibbon
    {
        private void btSettings_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.ShowSettings();
        }
    }
}
