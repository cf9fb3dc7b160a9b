/*
 * Writes timestamped diagnostic messages to a log file, a console listener and, for some levels, a
 * message box. InitialiseTrace creates log.txt in the installation folder and attaches a listener
 * for it to Trace, plus a console listener to Debug output. DebugMessage then echoes every message
 * to Debug output and, depending on its level, shows a box or writes to the shared log listener.
 * InitialiseTrace has to run first: DebugMessage flushes the listener field on every call, and
 * while that field is null the call throws, which its catch reports in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace OutlookRssViwer.BusinessLogic
{
     class Debug
    {
        static BooleanSwitch boolSwitch = new BooleanSwitch("myBoolSwitch", "RSSViewer General");
        /// <summary>
        /// Its TraceVerbose level comes from application configuration under the switch name, and
        /// it decides whether InitialiseTrace writes its opening line.
        /// </summary>
        static TraceSwitch traceSwitch = new TraceSwitch("myTraceSwitch", "RSSViewer General");
        static FileStream traceLog;
        /// <summary>
        /// Shared log listener that DebugMessage writes levels 2 to 4 to, and flushes after each
        /// message.
        /// </summary>
        static TextWriterTraceListener listner;


        public static void InitialiseTrace()
        {
            try
            {
                // Open the file.
                traceLog = new FileStream(RSSViwerInitializer.InstallationFloderPath + "\\log.txt", FileMode.Create);
                listner = new TextWriterTraceListener(traceLog);

                // Create a new text writer using the output stream, and add it to
                // the trace listeners.
                Trace.AutoFlush = true;
                Trace.Listeners.Add(listner);
                Trace.WriteLineIf(traceSwitch.TraceVerbose, "Initialise Trace");

                System.Diagnostics.Debug.Listeners.Add(new TextWriterTraceListener(Console.Out));
                System.Diagnostics.Debug.AutoFlush = true;
                System.Diagnostics.Debug.Indent();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Initialising Trace for Debugging. " + Environment.NewLine + "The OutlookRSSViwer folder or Trace file may be opened :- " + ex.Message, "Feedview Debug");
            }
        }


        internal static void DebugMessage(System.Int16 Level, string dbMessage)
        {
            try
            {
                // Lines written to the listener add a second timestamp and a level tag, so each
                // log line carries two times.
                dbMessage = DateTime.Now + "        " + dbMessage;
                System.Diagnostics.Debug.WriteLine(dbMessage);

                // Level 1 always shows a warning box and is never logged. Level 2 shows a box only
                // when DebugMe is set and is logged when DebugLevel exceeds 1. Levels 3 and 4 are
                // logged when DebugLevel exceeds 2 or 3. Any other level only reaches Debug
                // output. For example, with DebugLevel 3, levels 2 and 3 are logged but level 4 is
                // not.
                switch (Level)
                {
                    case 1:
                        MessageBox.Show(dbMessage, "OutlookRSSViwer", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case 2:
                        if (RSSViwerInitializer.DebugMe)
                            MessageBox.Show(dbMessage, "OutlookRSSViwer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        if (RSSViwerInitializer.DebugLevel > 1)
                            listner.WriteLine(DateTime.Now + " -2- " + dbMessage);
                        break;
                    case 3:
                        if (RSSViwerInitializer.DebugLevel > 2)
                            listner.WriteLine(DateTime.Now + " -3- " + dbMessage);
                        break;
                    case 4:
                        if (RSSViwerInitializer.DebugLevel > 3)
                            listner.WriteLine(DateTime.Now + " -4- " + dbMessage);
                        break;
                }
                listner.Flush();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error writing Trace : " + ex.Message);
            }
        }


    }
}
