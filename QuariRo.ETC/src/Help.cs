using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    class Help
    {
        public static void DoWork(string[] args, bool cmd)
        {
            StringBuilder sb = new StringBuilder();

            //Print Possible Options
            sb.Append(Resources.POSSIBLE_OPTIONS_ARE + ":" + Environment.NewLine + Environment.NewLine);
            sb.Append("- " + Resources.TO_START_THE_ETC_WITH_A_CERTAIN_FILE + "." + Environment.NewLine + Resources.EXAMPLE + ": \"ETC.exe C:\\test.etc\"" + Environment.NewLine + Environment.NewLine);
            sb.Append("- " + Resources.TO_CALL_SPECIFIC_ETC_FUNCTIONALITY_VIA_COMMAND_LINE + ". " + Resources.AFTER_THE_EXECUTION_THE_ETC_WILL_BE_TERMINATED + "." + Environment.NewLine + Environment.NewLine);
            sb.Append(Resources.CALL_PROCEDURE_EXAMPLES + ":" + Environment.NewLine);
            sb.Append("\tETC.exe --language=de --file=\"C:\\test.etc\" --comport=COM5 --device=Profitest_M --todo=ReceiveFile" + Environment.NewLine);
            sb.Append("\tETC.exe --language=de --file=\"C:\\test.etc\" --device=Profitest_M --todo=ReceiveFile" + Environment.NewLine);
            sb.Append("\tETC.exe --language=de --device=Profitest_M --todo=SearchDevice" + Environment.NewLine);
            sb.Append("\tETC.exe --language=de --file=\"C:\\test\\sequences.seq\" --comport=COM8 --device=Profitest_M --todo=SetSequences" + Environment.NewLine);

            sb.Append(Environment.NewLine);

            //Possible Languages
            sb.Append("--language" + Environment.NewLine);
            sb.Append("\t" + Resources.AVAILABLE_LANGUAGES_ARE + ":");
            // The language manager is given a ResourceManager over Resources; the cultures it
            // reports become the language list.
            var manager = CYTETIA.LanguageManager.LanguageManager.GetInstance(new System.Resources.ResourceManager(typeof(Resources)));

            List<CYTETIA.LanguageManager.CytetiaCulture> cultures = manager.Languages;

            // Joins culture names with ", ", so two cultures named de and en give "de, en",
            // followed by a period.
            string languages = String.Join(", ", cultures.Select(culture => culture.Culture.Name).ToArray());
            sb.Append(languages);
            sb.Append("." + Environment.NewLine + Environment.NewLine);

            //Possible File				
            sb.Append("--file" + Environment.NewLine);
            sb.Append("\t" + Resources.DECLARATION_OF_THE_PATH_TO_THE_ETC_FILE + "." + Environment.NewLine + Environment.NewLine);

            //Possible Device
            sb.Append("--device" + Environment.NewLine);
            sb.Append("\t" + Resources.SPECIFYING_THE_FAVOR_DEVICE + ". " + Resources.POSSIBLE_PARAMETERS_ARE + ":" + Environment.NewLine);

            String[] devArray = Enum.GetNames(typeof(QuariRo.Contracts.Enums.DeviceID));

            // A row width of 3 gives four device names in the first row and three in each later
            // row.
            sb.Append(printBlockArray(devArray, 3));

            //Possible Todo		
            sb.Append("--todo" + Environment.NewLine);
            sb.Append("\t" + Resources.ACTION_WHICH_SHOULD_BE_EXECUTED + "." + Environment.NewLine + Environment.NewLine);

            String[] actionArray = Enum.GetNames(typeof(QuariRo.Contracts.Enums.ActionID));

            sb.Append(printBlockArray(actionArray, 4));

            //Possible Comport
            sb.Append("--comport" + Environment.NewLine);
            sb.Append("\t" + Resources.SERIAL_COM_PORT_FOR_THE_COOMUNICATION + "." + Environment.NewLine + Environment.NewLine);

            // cmd selects the output: the console for command-line use, otherwise a message box
            // showing the same text.
            if (cmd)
                Console.Write(sb.ToString());
            else
                System.Windows.MessageBox.Show(sb.ToString());
        }

        /// <summary>
        /// Lays out the names in rows. After the first name, a new row begins at each index where i
        /// % maxUmbruch == 1. So the first row holds maxUmbruch + 1 names and each later row holds
        /// maxUmbruch. With 3 and eight names, the rows are a0–a3, a4–a6 and a7. A row that ends
        /// before the last name gets a trailing comma. An empty array yields only the two closing
        /// newlines.
        /// </summary>
        private static String printBlockArray(String[] array, int maxUmbruch)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < array.Length; i++)
            {
                // Indexes 0 and each row start other than 1 get a tab; index 1 stays on the first
                // row.
                if ((i > 1 && i % maxUmbruch == 1) || i == 0)
                    sb.Append("\t");

                // Every name but the first is preceded by ", ", except the first name of a new
                // row.
                if (i > 0)
                    if (i % maxUmbruch != 1 || i == 1)
                        sb.Append(", ");

                sb.Append(array[i]);

                if (i > 0 && i % maxUmbruch == 0)
                {
                    if (i < array.Length - 1)
                        sb.Append(",");

                    sb.Append(Environment.NewLine);
                }
            }

            sb.Append(Environment.NewLine + Environment.NewLine);

            return sb.ToString();
        }
    }
}
