/*
 * Writes diagnostic text to a log file and keeps an in-memory list of status messages. The file
 * path is fixed once, when the type is first used: a clientlogs folder beside the executing
 * assembly, a sub-folder named for that day, and a file named for that time. Each WriteLog
 * overload takes a shared lock, appends one timestamped line to that file, and closes it again.
 * Log formats an exception and its inner exceptions into one block and passes it to WriteLog.
 * UpdateStatusMessage stores a StatusMessage and raises StatusChangeEvent with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace MELROFEN
{
    namespace Logs
    {
        /// <summary>
        /// Static, so every caller in the process shares one log file and one message list.
        /// </summary>
        public static class LogWriter
        {
            public delegate void StatusChangeEventHandler(StatusChangeEventArgs e);

            public static event StatusChangeEventHandler StatusChangeEvent;
            /// <summary>
            /// Guards the file appends and the shared fs, bt and sLine fields, which all WriteLog
            /// overloads reuse.
            /// </summary>
            private static readonly object _syncString = new object();
            private static string vsLogFileName;
            /// <summary>
            /// Static scratch fields shared by every write; they are safe to reuse only because all
            /// writes happen inside the _syncString lock.
            /// </summary>
            private static FileStream fs;
            private static byte[] bt;
            private static string sLine;

            /// <summary>
            /// Sets the file name once, so writes after midnight still go to the folder and file
            /// chosen at first use.
            /// </summary>
            static LogWriter()
            {
                vsLogFileName = GetLogFileName();
            }

            /// <summary>
            /// The name is the folder from GetLogPath plus the current time as hhmmss, e.g.
            /// 093015.log.
            /// </summary>
            private static string GetLogFileName()
            {
                return GetLogPath() + "/" + DateTime.Now.ToString("hhmmss") + ".log";
            }
            /// <summary>
            /// Return log path
            /// </summary>
            /// <returns></returns>
            public static string GetLogPath()
            {

                // CodeBase is a file URI, so Uri.LocalPath turns it into a file-system path before
                // the directory part is taken.
                string sLogPath = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                sLogPath += "/clientlogs";
                if (!Directory.Exists(sLogPath))
                {
                    Directory.CreateDirectory(sLogPath);
                }
                // The day folder is named dd-MM-yyyy, e.g. 05-03-2024, and is created when
                // missing, as clientlogs is above.
                sLogPath = sLogPath + "/" + DateTime.Now.ToString("dd-MM-yyyy");
                if (!Directory.Exists(sLogPath))
                {
                    Directory.CreateDirectory(sLogPath);
                }


                return sLogPath;
            }

            /// <summary>
            /// Writes one line: time, sender, then the exception message and stack trace separated
            /// by runs of spaces.
            /// </summary>
            public static void WriteLog(string sender, Exception ex)
            {
                lock (_syncString)
                {

                    // vsLogFileName is set by the static constructor, so this only re-derives the
                    // name if that left it null.
                    if (vsLogFileName == null)
                        vsLogFileName = GetLogFileName();

                    // FileMode.Append creates the file when missing and writes at its end. Opening
                    // and closing on every call lets other readers see each line as soon as it is
                    // written.
                    using (fs = File.Open(vsLogFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                    {
                        sLine = DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss") + "            " + sender + "                    "+ ex.Message + "         " + ex.StackTrace + "\r\n";

                        bt = new System.Text.UTF8Encoding().GetBytes(sLine);
                        fs.Write(bt, 0, bt.Length);
                        fs.Close();
                    }
                }
            }

            /// <summary>
            /// Writes the given text after a timestamp. Log uses this overload, so its multi-line
            /// block lands as one entry.
            /// </summary>
            public static void WriteLog(string ex)
            {
                lock (_syncString)
                {
                    if (vsLogFileName == null)
                        vsLogFileName = GetLogFileName();

                    using (fs = File.Open(vsLogFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                    {
                        sLine = DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss")+ "   "+ ex + "\r\n";

                        bt = new System.Text.UTF8Encoding().GetBytes(sLine);
                        fs.Write(bt, 0, bt.Length);
                        fs.Close();
                    }
                }
            }

            /// <summary>
            /// Like the sender overload but without a sender column; UpdateStatusMessage falls back
            /// to it when adding a message fails.
            /// </summary>
            public static void WriteLog(Exception ex)
            {
                lock (_syncString)
                {
                    if (vsLogFileName == null)
                        vsLogFileName = GetLogFileName();

                    using (fs = File.Open(vsLogFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                    {
                        sLine = DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss") + "                    " + ex.Message + "         " + ex.StackTrace + "\r\n";

                        bt = new System.Text.UTF8Encoding().GetBytes(sLine);
                        fs.Write(bt, 0, bt.Length);
                        fs.Close();
                    }
                }
            }

            /// <summary>
            /// Grows on every UpdateStatusMessage call and is never trimmed here; its entries stay
            /// in insertion order.
            /// </summary>
            public static List<StatusMessage> Messages = new List<StatusMessage>();
            /// <summary>
            /// The message is timestamped when it is constructed, before it is added or the event
            /// is raised.
            /// </summary>
            public static void UpdateStatusMessage(string sMessage)
            {
                StatusMessage cMsg = new StatusMessage(sMessage);

                try
                {
                    Messages.Add(cMsg);

                    //raise an event
                    if (StatusChangeEvent != null)
                        StatusChangeEvent(new StatusChangeEventArgs(cMsg));
                }
                catch (Exception ex)
                {
                    WriteLog(ex);
                }

            }


            /// <summary>
            /// Builds an Exception Type, Message and Stack Trace section for the exception and for
            /// each inner exception, then writes them as one entry. HttpServer relies on this
            /// method not throwing.
            /// </summary>
            public static void Log(Exception exception)
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append("Exception Type" + Environment.NewLine);
                    sb.Append(exception.GetType().Name);
                    sb.Append(Environment.NewLine + Environment.NewLine);
                    sb.Append("Message" + Environment.NewLine);
                    sb.Append(exception.Message + Environment.NewLine + Environment.NewLine);
                    sb.Append("Stack Trace" + Environment.NewLine);
                    sb.Append(exception.StackTrace + Environment.NewLine + Environment.NewLine);

                    // Walks the InnerException chain until null, so an exception wrapping two
                    // others yields three sections, outermost first.
                    for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
                    {
                        sb.Append("Exception Type" + Environment.NewLine);
                        sb.Append(inner.GetType().Name);
                        sb.Append(Environment.NewLine + Environment.NewLine);
                        sb.Append("Message" + Environment.NewLine);
                        sb.Append(inner.Message + Environment.NewLine + Environment.NewLine);
                        sb.Append("Stack Trace" + Environment.NewLine);
                        sb.Append(inner.StackTrace + Environment.NewLine + Environment.NewLine);
                    }

                    WriteLog(sb.ToString());
                }
                catch (Exception ex)
                {
                    // When writing the log fails, the message goes to the console so the failure
                    // never reaches the caller.
                    Console.WriteLine(ex.Message);
                }
            }

        }


        /// <summary>
        /// Holds a message text and the local time it was created; both are read-only after
        /// construction.
        /// </summary>
        public class StatusMessage
        {
            #region private variables
            private string _sMessage;
            private DateTime _dMessageDateTime;
            #endregion private variables

            #region constractors
            public StatusMessage(string str)
            {
                _sMessage = str;
                _dMessageDateTime = DateTime.Now;
            }
            #endregion constractors

            #region public properties
            public string Message
            {
                get { return _sMessage; }

            }
            public DateTime MessageDateTime
            {
                get { return _dMessageDateTime; }

            }

            #endregion public properties
        }

        /// <summary>
        /// Event argument for status change in application
        /// </summary>
        public class StatusChangeEventArgs : EventArgs
        {
            #region private variabled
            /// <summary>
            /// The StatusMessage passed to the constructor, handed on to StatusChangeEvent handlers
            /// as it is.
            /// </summary>
            private StatusMessage _cMsg;
            #endregion private variabled

            #region constractors
            public StatusChangeEventArgs(StatusMessage msg)
            {
                _cMsg = msg;
            }
            #endregion constractors

            #region public properties
            /// <summary>
            /// Object containing message and message datetime
            /// </summary>
            public StatusMessage Message
            {
                get { return _cMsg; }
            }
            #endregion public properties
        }
    }
}
