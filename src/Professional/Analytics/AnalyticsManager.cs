/*
 * Sends each event name as a form post to the configured ANALYTICS_URL, or skips it when no URL is
 * set. By default each post runs as a task, and the tasks are collected so FinalizeReports can
 * wait for them. With isAsync false, the caller blocks on the post instead.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using ZenveNo.Installation.Configuration;

namespace ZenveNo.Professional.Analytics
{
    /// <summary>
    /// Posts the installer's events to ANALYTICS_URL; a report that cannot be sent is dropped.
    /// </summary>
    public class AnalyticsManager
    {
        private static AnalyticsManager manager;

        public bool isAsync = true;

        private readonly List<Task> reports = new List<Task>();

        public static AnalyticsManager GetManager()
        {
            if (manager == null)
                manager = new AnalyticsManager();

            return manager;
        }

        public void SendReport(string eventName)
        {
            string url = ConfigParser.GetConfig().GetStringValue("//Config/ANALYTICS_URL", "");
            if (url == "")
                return;

            if (!isAsync)
            {
                Post(url, eventName);
                return;
            }
            // The lock guards the list because SendReport is also called from the install thread
            // while FinalizeReports may be taking the tasks.
            lock (reports)
            {
                reports.Add(Task.Run(() => Post(url, eventName)));
            }
        }

        /// <summary>
        /// Waits until every report already started has been sent.
        /// </summary>
        public void FinalizeReports()
        {
            Task[] started;
            lock (reports)
            {
                // The list is copied and cleared under the lock, so new reports can start during
                // the wait; those new reports are not waited for.
                started = reports.ToArray();
                reports.Clear();
            }
            Task.WaitAll(started);
        }

        private static void Post(string url, string eventName)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Only WebException is swallowed. Any other exception surfaces to the caller
                    // when the post is synchronous, or from Task.WaitAll as an AggregateException.
                    client.UploadString(url, "event=" + eventName);
                }
            }
            catch (WebException)
            {
            }
        }
    }
}
