/*
 * Gathers one listing's details for an account: ExtractWork builds a ProjectOptions and fills it
 * through GetSubInfo. It then fetches the listing page with the account's cookies and passes the
 * parsed HTML through GetProductPackage and GetProductDesc, stopping with null as soon as any step
 * returns null or throws. GetWebChildCate separately refills the shared ExitLogger.ChildCategories
 * from a JSON array, and SetLocalImage downloads an image to a local folder with retries. Nearly
 * every URL, header, count and array index is read from StringTable and EmbeddedData at fixed
 * offsets, and results are reported through the view model's AddLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium.Chrome;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.Threading;
using System.Net;
using OpenQA.Selenium;
using 내상품모아오기.ViewModels;
using 내상품모아오기.sub;

namespace 내상품모아오기.Works
{
    public partial class SaraminWork
    {
        public SaraminWork(SaraminWorkViewModel saram)
        {
            // The driver is the one held by ChromeDriverCache, so it is shared rather than owned
            // here; the two flags are nonzero tests on stored integers.
            this.driver = App.ChromeDriverCache.Driver;
            this.isReviewUpload = App.EmbeddedData.ReadInt32(1336) != 0;
            this.isChromeException = App.EmbeddedData.ReadInt32(1340) != 0;
            this.saraminUrl = App.StringTable.ReadString(9114);
            this.saraminWorkViewModel = saram;
        }

        public void GetWebChildCate(string value)
        {
            try
            {
                // A null value throws here and, like every other failure in this method, is
                // swallowed by the empty catch.
                if (value.Equals(string.Empty))
                    return;
                // Clearing comes before the request, so any later failure leaves the collection
                // empty or only partly filled.
                App.ExitLogger.ChildCategories.Clear();
                string address = string.Concat(App.StringTable.ReadString(1888), value, App.StringTable.ReadString(1999));
                Dictionary<string, string> headers = new Dictionary<string, string>() { { App.StringTable.ReadString(2042), App.StringTable.ReadString(2055) }, { App.StringTable.ReadString(2148), App.StringTable.ReadString(2169) } };
                string strSource = App.WebClientHelper.GetHtml(address, null, null, System.Text.Encoding.UTF8, headers);
                if (strSource.Equals(string.Empty))
                {
                    return;
                }
                JArray jarry = JArray.Parse(strSource);
                if (jarry.Count == App.EmbeddedData.ReadInt32(1112))
                {
                    return;
                }
                foreach (JToken jInfo in jarry)
                {
                    // Each element supplies a key and a value under two stored property names; an
                    // exception from a missing property or from Add ends the loop, keeping the
                    // entries added so far.
                    App.ExitLogger.ChildCategories.Add(jInfo[App.StringTable.ReadString(2393)].ToString(), jInfo[App.StringTable.ReadString(2398)].ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the image under a folder in the current directory and records the path in
        /// image.localUrl. Retries until DownloadFile reports success or the retry limit is reached,
        /// which is logged.
        /// </summary>
        public void SetLocalImage(App.GalleryImage image, App.ProjectOptions project, string type, int idx)
        {
            string projectName = project.projectName;
            try
            {
                // tries starts at a stored value. Each pass tests tries against a stored limit and
                // compares that result, as 0 or 1, with a third stored value, logging and leaving
                // the loop when they match.
                int tries = App.EmbeddedData.ReadInt32(1172);
                while (true)
                {
                    if ((tries < App.EmbeddedData.ReadInt32(1176) ? 1 : 0) == App.EmbeddedData.ReadInt32(1180))
                    {
                        // The log line is built from five pieces, and the array size and every
                        // slot index are read from EmbeddedData.
                        string[] parts = new string[App.EmbeddedData.ReadInt32(1184)];
                        parts[App.EmbeddedData.ReadInt32(1188)] = App.StringTable.ReadString(2417);
                        parts[App.EmbeddedData.ReadInt32(1192)] = projectName;
                        parts[App.EmbeddedData.ReadInt32(1196)] = App.StringTable.ReadString(3730);
                        parts[App.EmbeddedData.ReadInt32(1200)] = type;
                        parts[App.EmbeddedData.ReadInt32(1204)] = App.StringTable.ReadString(3749);
                        this.saraminWorkViewModel.AddLog(string.Concat(parts));
                        break;
                    }

                    string folder = string.Concat(Directory.GetCurrentDirectory(), App.StringTable.ReadString(3788));
                    DirectoryInfo di = new DirectoryInfo(folder);
                    // The folder's existence is checked on every attempt, and the flag is compared
                    // against a stored value before Create is called.
                    if ((di.Exists ? 1 : 0) == App.EmbeddedData.ReadInt32(1208))
                    {
                        di.Create();
                    }
                    string fileName = string.Empty;
                    // A project name that contains the stored separator contributes only one piece
                    // of its SplitBy result to the file name.
                    if (projectName.Contains(App.StringTable.ReadString(2409)))
                    {
                        string str = App.StringExtensions.SplitBy(projectName, App.StringTable.ReadString(2409))[App.EmbeddedData.ReadInt32(1212)];
                        fileName = string.Concat(str, App.StringTable.ReadString(3799), DateTime.Now.ToString(App.StringTable.ReadString(3802)), App.StringTable.ReadString(3831));
                    }
                    else
                    {
                        fileName = string.Concat(projectName, App.StringTable.ReadString(3799), DateTime.Now.ToString(App.StringTable.ReadString(3802)), App.StringTable.ReadString(3831));
                    }
                    // localUrl is set before downloading, and each attempt builds a new
                    // time-stamped name, so after failures it holds the last path tried.
                    image.localUrl = string.Format(App.StringTable.ReadString(3840), folder, fileName);
                    // A web URL that lacks a stored marker gets a stored prefix.
                    string webUrl = image.webUrl.Contains(App.StringTable.ReadString(8593)) ? image.webUrl : string.Concat(App.StringTable.ReadString(8602), image.webUrl);
                    // DownloadFile receives the source URL and the target path as dictionary
                    // entries, along with a third header and the account's cookies.
                    Dictionary<string, string> headers = new Dictionary<string, string>() { { App.StringTable.ReadString(3855), webUrl }, { App.StringTable.ReadString(3862), image.localUrl }, { App.StringTable.ReadString(2148), App.StringTable.ReadString(3871) } };
                    bool isSuccess = App.WebClientHelper.DownloadFile(headers, project.workAccount.Cookies);
                    if (isSuccess)
                    {
                        break;
                    }
                    tries++;
                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort leaves without logging.
                return;
            }
            catch (Exception)
            {
                // Other exceptions log the same project and type as the retry-limit message, with
                // a different closing piece.
                string[] parts = new string[App.EmbeddedData.ReadInt32(1220)];
                parts[App.EmbeddedData.ReadInt32(1224)] = App.StringTable.ReadString(2417);
                parts[App.EmbeddedData.ReadInt32(1228)] = projectName;
                parts[App.EmbeddedData.ReadInt32(1232)] = App.StringTable.ReadString(3730);
                parts[App.EmbeddedData.ReadInt32(1236)] = type;
                parts[App.EmbeddedData.ReadInt32(1240)] = App.StringTable.ReadString(4103);
                this.saraminWorkViewModel.AddLog(string.Concat(parts));
            }
        }

        public App.ProjectOptions ExtractWork(App.WorkAccount workAccount, string gigUrl, string regDate)
        {
            try
            {
                App.ProjectOptions project = new App.ProjectOptions();
                project.workAccount = workAccount;
                project.projectUrl = gigUrl;
                // GetSubInfo may replace the project or return null, which ends extraction.
                project = this.GetSubInfo(workAccount, project);
                if (project == null)
                {
                    return null;
                }
                Dictionary<string, string> headers = new Dictionary<string, string>() { { App.StringTable.ReadString(2148), App.StringTable.ReadString(2169) }, { App.StringTable.ReadString(2042), App.StringTable.ReadString(2494) } };
                // The page is fetched with the account's cookies; an empty result is logged with
                // the account id and the project name set by GetSubInfo.
                string strSource = App.WebClientHelper.GetHtml(gigUrl, null, workAccount.Cookies, System.Text.Encoding.UTF8, headers);
                if (strSource.Equals(string.Empty))
                {
                    string[] parts = new string[App.EmbeddedData.ReadInt32(1244)];
                    parts[App.EmbeddedData.ReadInt32(1248)] = App.StringTable.ReadString(2417);
                    parts[App.EmbeddedData.ReadInt32(1252)] = workAccount.id;
                    parts[App.EmbeddedData.ReadInt32(1256)] = App.StringTable.ReadString(4142);
                    parts[App.EmbeddedData.ReadInt32(1260)] = project.projectName;
                    parts[App.EmbeddedData.ReadInt32(1264)] = App.StringTable.ReadString(8613);
                    this.saraminWorkViewModel.AddLog(string.Concat(parts));
                    return null;
                }
                HtmlDocument document = new HtmlDocument();
                document.LoadHtml(strSource);
                // Both parsers read the same loaded document, and either may return null to stop.
                project = this.GetProductPackage(document, workAccount, project);
                if (project == null)
                {
                    return null;
                }
                project = this.GetProductDesc(document, workAccount, project);
                if (project == null)
                {
                    return null;
                }
                // regDate is set only after every step has succeeded.
                project.regDate = regDate;
                return project;
            }
            catch (ThreadAbortException)
            {
                return null;
            }
            catch (Exception)
            {
                // Callers get null for every failure, so this log is the only record of which
                // account hit an exception.
                this.saraminWorkViewModel.AddLog(string.Concat(App.StringTable.ReadString(2417), workAccount.id, App.StringTable.ReadString(3677)));
                return null;
            }
        }

        public ChromeDriver driver;

        private string saraminUrl;

        public bool isReviewUpload;

        public bool isChromeException;

        /// <summary>
        /// Receives the log lines from SetLocalImage and ExtractWork.
        /// </summary>
        public SaraminWorkViewModel saraminWorkViewModel;
    }
}
