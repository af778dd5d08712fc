using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SISTEMA_DE_VENTAS.Marketing.ClasesM
{
    /// <summary>
    /// Ends spreadsheet-application processes, either one chosen by process ID or every instance
    /// started after a snapshot of the running ones.
    /// </summary>
    class ClsKillProcess
    {
        [DllImport("user32")]
        public static extern int GetWindowThreadProcessId(int hwnd, ref int lpdwProcessId);

        #region Mata Procesos
        /// <summary>
        /// Kills only the "Excel" instance whose process ID equals ExcelID. When no instance has
        /// that ID, nothing happens.
        /// </summary>
        public static void KillMyExcelProcess2(int ExcelID)
        {
            System.Diagnostics.Process[] myProcesses;

            try
            {
                //Get all instances of Excel running on the local computer.
                myProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");

                //Kill the instance whose process ID matches ExcelID.
                foreach (System.Diagnostics.Process myProcess in myProcesses)
                {
                    if (myProcess.Id == ExcelID) myProcess.Kill();
                }
                myProcesses = null;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Holds the snapshot taken by GetExcellProcesses. It stays null until that method runs.
        /// </summary>
        public static Hashtable myExcelHashtable;
        /// <summary>
        /// Records every running "Excel" instance so that KillMyExcelProcess can spare them. Call
        /// it before the spreadsheet work starts.
        /// </summary>
        public static void GetExcellProcesses()
        {
            System.Diagnostics.Process[] myProcesses;
            int iCount;

            try
            {
                //Get all instances of Excel running on the local computer.
                myProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");

                //Add each instance of Excel to the hash table using its process id as the key.            
                myExcelHashtable = new Hashtable();
                iCount = 0;
                foreach (System.Diagnostics.Process myProcess in myProcesses)
                {
                    // The key is the process ID. The value is only the position in the
                    // enumeration, and the membership check never reads it.
                    myExcelHashtable.Add(myProcess.Id, iCount);
                    iCount = iCount + 1;
                }
            }

            catch (System.Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Kills every "Excel" instance that is not in the snapshot. If GetExcellProcesses has not
        /// run, the null table throws, and the catch rethrows it.
        /// </summary>
        public static void KillMyExcelProcess()
        {
            System.Diagnostics.Process[] myProcesses;


            try
            {
                //Get all instances of Excel running on the local computer.
                myProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");

                //Loop through each instance, unless its process ID was found in the myExcelHashtable hashtable.
                foreach (System.Diagnostics.Process myProcess in myProcesses)
                {
                    if (!myExcelHashtable.ContainsKey(myProcess.Id)) myProcess.Kill();
                }
                myProcesses = null;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }
        #endregion
    }
}
