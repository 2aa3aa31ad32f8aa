/*
 * Wires the workbook's Startup and Shutdown events to handlers in InternalStartup; both handlers
 * are empty, so opening or closing the workbook runs no code of this class.
 */
using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;


namespace GALLALIX
{
    public partial class ThisWorkbook
    {
        private void ThisWorkbook_Startup(object sender, System.EventArgs e)
        {
            
        }

        private void ThisWorkbook_Shutdown(object sender, System.EventArgs e)
        {
        }


        #region
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisWorkbook_Startup);
            this.Shutdown += new System.EventHandler(ThisWorkbook_Shutdown);
        }
        #endregion

    }
}
