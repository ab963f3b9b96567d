/*
 * Wraps a native tidy routine: callers set the input, output and config paths, then call Run,
 * which hands all three to the DLL and keeps its numeric result as text for ErrorValue.
 */
using System.Runtime.InteropServices;

namespace QuaveVel
{
    public class Tidy
    {
        /// <summary>
        /// Each path is converted to a null-terminated ANSI string before the native call.
        /// </summary>
        [DllImport("TidyDll.dll", EntryPoint = "CallTidyMain")]
        static extern int CallTidyMain([MarshalAs(UnmanagedType.LPStr)]string inFileName, [MarshalAs(UnmanagedType.LPStr)]string outFileName, [MarshalAs(UnmanagedType.LPStr)]string optionsFileName);

        // ---------------------------------------
        // Data
        public string error;
        public string outputFile;
        public string inputFile;
        public string configFile;

        // ---------------------------------------
        // Constructor
        public Tidy()
        {
            // With these empty defaults, an unset path reaches the DLL as an empty string rather
            // than null.
            error = "";
            outputFile = "";
            inputFile = "";
            configFile = "";
        }

        // ---------------------------------------
        public bool Run()
        {
            int iRetVal = CallTidyMain(inputFile, outputFile, configFile);
            // This stores the raw code even on success, so ErrorValue reads "0" or "1" after a
            // clean run.
            error = iRetVal.ToString();
            // Returns true when tidy wrote the output: 0 (clean) or 1 (warnings only).
            return iRetVal == 0 || iRetVal == 1;

        }

        /// <summary>
        /// Read-only; it is empty before the first Run.
        /// </summary>
        public string ErrorValue
        {
            get { return error; }
        }

        public string ConfigFile
        {
            get { return configFile; }
            set { configFile = value; }
        }

        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

        public string InputFile
        {
            get { return inputFile; }
            set { inputFile = value; }
        }

    }
}
