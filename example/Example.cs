/*
 * Either runs QuaveVel.Tidy on files named in the arguments and prints its result, or hosts
 * ASP.NET over a directory and prints one page.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Example
{
    // page: stands in for a web server and writes one page to standard output.
    public class Program : MarshalByRefObject
    {
        static void Main(string[] args)
        {
            if (args[0] == "tidy")
            {
                var tidy = new QuaveVel.Tidy();
                tidy.InputFile = args[1];
                tidy.OutputFile = args[2];
                // A fourth argument, if given, names the config file.
                if (args.Length > 3)
                {
                    tidy.ConfigFile = args[3];
                }
                Console.WriteLine(tidy.Run() + " " + tidy.ErrorValue);
                return;
            }
            // The host lives in a new application domain, and deriving from MarshalByRefObject
            // lets this proxy call Write there.
            var host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", Path.GetFullPath(args[1]));
            host.Write(args[2]);
        }

        public void Write(string page)
        {
            // The query string is empty, and the response goes to standard output.
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", Console.Out));
        }
    }
}
