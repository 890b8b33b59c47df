using System;
using System.Windows.Forms;
using DalviMex;

namespace Example
{
    /// <summary>
    /// The caller's part: opens the dialog named by the one argument (city, frequency or service)
    /// and, on OK, prints what it returned.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string which = args.Length == 1 ? args[0] : "";
            Form dialog = which == "city" ? new CitySearchForm()
                : which == "frequency" ? (Form)new FrequencySearchForm()
                : which == "service" ? new ServiceSearchForm()
                : null;
            if (dialog == null)
            {
                Console.Error.WriteLine("usage: Example.exe city|frequency|service");
                return 2;
            }

            // disposed before the process ends, or Mono crashes on the way out
            using (dialog)
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    Console.WriteLine("cancelled");
                else if (dialog is CitySearchForm city)
                    Console.WriteLine("city=" + city.theCity + " state=" + city.theState);
                else if (dialog is FrequencySearchForm frequency)
                    Console.WriteLine("frequency=" + frequency.theDFrequency + " state=" + frequency.theState);
                else if (dialog is ServiceSearchForm service)
                    Console.WriteLine("service=" + service.theService + " state=" + service.theState);
            }
            return 0;
        }
    }
}
