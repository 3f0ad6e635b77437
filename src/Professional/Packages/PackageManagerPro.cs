/*
 * Reads the offer list from OFFERS_URL when created. On the install thread it downloads the setup
 * from DOWNLOAD_URL, runs it with EXTRA_PARAMS, then downloads and runs each accepted offer.
 * Progress goes out as OnProgress events: 0 to 70 during the setup download, 70 while the setup
 * runs, 90 for the offers, and 100 with state OK at the end. A failed setup download fires
 * OnFatalError and stops, and a non-zero setup exit code reports Error at 70. Every file goes into
 * one temp folder, which DeletePackages removes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using ZenveNo.Infrastructure;
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.Events;
using ZenveNo.Professional.Analytics;
using ZenveNo.UILayouts.ProductLayouts;

namespace ZenveNo.Professional.Packages
{
    /// <summary>
    /// Downloads and runs the reader's setup, then each accepted offer, reporting the progress
    /// through the launcher's events.
    /// </summary>
    public class PackageManagerPro
    {
        /// <summary>
        /// One shared folder under the temp path: Download creates it and DeletePackages removes it
        /// with everything inside.
        /// </summary>
        public static readonly string PackagesFolder = Path.Combine(Path.GetTempPath(), "DotWrapper");

        public ProductLayoutManager ProductLayouts;

        public PackageManagerPro()
        {
            // This runs in the constructor, so the offers are fetched before any page reads
            // ProductLayouts.
            ProductLayouts = ReadOffers(ConfigParser.GetConfig().GetStringValue("//Config/OFFERS_URL", ""));
        }

        /// <summary>
        /// Reads the offers list; when it cannot be had, no product is offered.
        /// </summary>
        private static ProductLayoutManager ReadOffers(string url)
        {
            ProductLayoutManager layouts = new ProductLayoutManager();
            try
            {
                XmlDocument offers = new XmlDocument();
                using (WebClient client = new WebClient())
                {
                    offers.LoadXml(client.DownloadString(url));
                }
                foreach (XmlNode offer in offers.SelectNodes("//Offer"))
                {
                    // The package is resolved against the list's own URL: a relative name is taken
                    // from the list's folder, and an absolute URL is used as written.
                    layouts.Products.Add(new ProductLayoutManager.Product
                    {
                        Title = offer["Title"].InnerText,
                        Description = offer["Description"].InnerText,
                        PackageUrl = new Uri(new Uri(url), offer["Package"].InnerText).ToString(),
                        Parameters = offer["Parameters"].InnerText
                    });
                }
            }
            catch (Exception)
            {
                // Any failure clears the products added so far, including an offer missing one of
                // its four elements. A partly read list therefore offers nothing rather than some
                // products.
                layouts.Products.Clear();
            }
            return layouts;
        }

        public void Install()
        {
            ConfigParser config = ConfigParser.GetConfig();
            ReportProgress(ProgressState.InProgress, 0, config.GetStringValue("//Locale/PROGRESS_DOWNLOADING", ""));
            // The setup's download fills the first 70 percent of the bar.
            string setup = Download(config.GetStringValue("//Config/DOWNLOAD_URL", ""), 70);
            // A failed download is reported to analytics and the launcher, and Install returns
            // without any further progress report.
            if (setup == null)
            {
                AnalyticsManager.GetManager().SendReport(ZenveNoManager.EventName.OnFatalError);
                ZenveNoLauncher.Instance.FireEvent(ZenveNoManager.EventName.OnFatalError, this, EventArgs.Empty);
                return;
            }
            AnalyticsManager.GetManager().SendReport(ZenveNoManager.EventName.OnFirstDownloadEnd);
            ZenveNoLauncher.Instance.FireEvent(ZenveNoManager.EventName.OnFirstDownloadEnd, this, EventArgs.Empty);

            ReportProgress(ProgressState.InProgress, 70, config.GetStringValue("//Locale/PROGRESS_INSTALLING", ""));
            // Run waits for the setup to exit. A non-zero code, or -1 when the setup cannot start,
            // shows Error at 70, which makes the page show Retry.
            if (Run(setup, config.GetStringValue("//Config/EXTRA_PARAMS", "")) != 0)
            {
                ReportProgress(ProgressState.Error, 70, config.GetStringValue("//Locale/PROGRESS_SETUP_FAILED", ""));
                return;
            }

            ReportProgress(ProgressState.InProgress, 90, config.GetStringValue("//Locale/PROGRESS_OFFERS", ""));
            foreach (ProductLayoutManager.Product product in ProductLayouts.Products)
            {
                // Offers the user did not accept are not downloaded. An accepted offer whose
                // download or run fails is skipped, and a share of 0 means offer downloads report
                // no progress.
                string package = product.Accepted ? Download(product.PackageUrl, 0) : null;
                if (package != null)
                    Run(package, product.Parameters);
            }
            // A null status keeps the last status line on the page.
            ReportProgress(ProgressState.OK, 100, null);
        }

        public void DeletePackages()
        {
            if (Directory.Exists(PackagesFolder))
                Directory.Delete(PackagesFolder, true);
        }

        private void ReportProgress(ProgressState state, int value, string status)
        {
            // Every report goes through the launcher's named OnProgress event, so the package
            // manager never touches the UI itself.
            ZenveNoLauncher.Instance.FireEvent(ZenveNoManager.EventName.OnProgress, this, new ProgressEventArgs(state, value, status));
        }

        /// <summary>
        /// Downloads into the packages folder, reporting up to progressShare percent as it goes;
        /// null when the download fails.
        /// </summary>
        private string Download(string url, int progressShare)
        {
            try
            {
                Directory.CreateDirectory(PackagesFolder);
                // The file is named after the URL's last path segment; LocalPath leaves out any
                // query string.
                string path = Path.Combine(PackagesFolder, Path.GetFileName(new Uri(url).LocalPath));
                WebRequest request = WebRequest.Create(url);
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (Stream output = File.Create(path))
                {
                    byte[] buffer = new byte[81920];
                    long done = 0;
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        done += read;
                        // Progress is reported only when a share was requested and the server sent
                        // a length. For example, 35,000,000 of 70,000,000 bytes with share 70
                        // gives 35,000,000 * 70 / 70,000,000 = 35. Multiplying first, in long,
                        // keeps small fractions from truncating to zero.
                        if (progressShare > 0 && response.ContentLength > 0)
                            ReportProgress(ProgressState.InProgress, (int)(done * progressShare / response.ContentLength), null);
                    }
                }
                return path;
            }
            catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException)
            {
                // Only network, URI and file errors count as a failed download; any other
                // exception escapes to the install thread.
                return null;
            }
        }

        private static int Run(string path, string arguments)
        {
            try
            {
                // With UseShellExecute false the file is started directly as an executable, and
                // WaitForExit blocks the install thread until it ends.
                using (Process process = Process.Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Win32Exception)
            {
                // A file that cannot be started is given -1, so Install treats it like a failed
                // setup.
                return -1;
            }
        }
    }
}
