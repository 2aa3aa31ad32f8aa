using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX.Start
{
    /// <summary>
    /// Starts the workbook with its ribbon and reads commands from standard input:
    ///   sheet NAME              activate a sheet
    ///   select ADDRESS          select a cell or range of the active sheet (A5, A5:C9)
    ///   type ADDRESS VALUE      type a value into a cell of the active sheet
    ///   show ADDRESS            show the cells of a range of the active sheet (marks rows a filter hid)
    ///   pick DROPDOWN / ITEM    pick an item of a dropdown (name or label, e.g. pick NOMINAS / M3)
    ///   click BUTTON            click a button (name or label, e.g. click SELECCIONAR)
    ///   ribbon                  print the ribbon again
    ///   quit
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            var host = new Host(args.FirstOrDefault());
            host.PrintRibbon(Console.Out);
            Console.WriteLine("Hoja activa: " + host.Application.ActiveSheet.Name);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] p = line.Trim().Split(new[] { ' ' }, 2);
                string arg = p.Length > 1 ? p[1].Trim() : "";
                try
                {
                    switch (p[0].ToLowerInvariant())
                    {
                        case "": break;
                        case "quit": host.Workbook.PerformShutdown(); return 0;
                        case "ribbon": host.PrintRibbon(Console.Out); break;
                        case "sheet": host.Sheet(arg).Activate(); break;
                        case "select": host.Application.Range[arg].Select(); break;
                        case "type":
                            string[] t = arg.Split(new[] { ' ' }, 2);
                            host.Application.Range[t[0]].Value = t.Length > 1 ? t[1] : "";
                            break;
                        case "show":
                            foreach (Excel.Range cell in host.Application.Range[arg])
                                if (cell.Value != null)
                                    Console.WriteLine(cell.Address + " = " + cell.Formula + (cell.EntireRow.Hidden ? "  (fila oculta)" : ""));
                            break;
                        case "pick":
                            string[] d = arg.Split(new[] { '/' }, 2);
                            host.Pick(d[0].Trim(), d[1].Trim());
                            break;
                        case "click": host.Click(arg); break;
                        default: Console.WriteLine("? " + line); continue;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ERROR: " + (ex.InnerException ?? ex).Message);
                }
                // Excel pumps its window messages between commands (a job's SendKeys lands there).
                System.Windows.Forms.Application.DoEvents();
                Console.WriteLine("Hoja activa: " + host.Application.ActiveSheet.Name + "  celda: " + host.Application.ActiveCell.Address);
            }
            host.Workbook.PerformShutdown();
            return 0;
        }
    }
}
