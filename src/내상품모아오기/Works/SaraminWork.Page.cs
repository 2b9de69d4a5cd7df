/*
 * Reads one gig's details into the given ProjectOptions: GetSubInfo loads the gig URL in the
 * shared driver and takes its name, while GetProductPackage and GetProductDesc parse an already
 * loaded HtmlDocument for the package table and the description. Each logs through the view model
 * with the account id and returns null when its part fails or is missing, so callers must check
 * the result before going on. On success the same project object is returned, filled in place.
 */
using HtmlAgilityPack;
using OpenQA.Selenium;
using App;

namespace 내상품모아오기.Works
{
    public partial class SaraminWork
    {
        /// <summary>
        /// Opens the gig in the shared driver and reads its name. A driver failure marks
        /// isChromeException and gives null.
        /// </summary>
        public ProjectOptions GetSubInfo(WorkAccount workAccount, ProjectOptions project)
        {
            try
            {
                this.driver.Navigate().GoToUrl(project.projectUrl);
                // The name is the trimmed text of the page's first h1 element.
                project.projectName = this.driver.FindElementWithTimeout(By.TagName("h1"), 10).Text.Trim();
                return project;
            }
            catch (WebDriverException e)
            {
                // The flag is set before logging, so the driver failure stays visible to the
                // caller after the null return.
                this.isChromeException = true;
                this.saraminWorkViewModel.AddLog(string.Format("[{0}] {1} : 크롬 오류 {2}", workAccount.id, project.projectUrl, e.Message));
                return null;
            }
        }

        /// <summary>
        /// The package table holds one row each for title, price, description, work days and
        /// revisions, and one cell per package in standard, deluxe, premium order.
        /// </summary>
        public ProjectOptions GetProductPackage(HtmlDocument document, WorkAccount workAccount, ProjectOptions project)
        {
            HtmlNodeCollection rows = document.DocumentNode.SelectNodes("//table[contains(@class,'package')]//tr");
            if (rows == null)
            {
                this.saraminWorkViewModel.AddLog(string.Format("[{0}] {1} : 패키지 정보가 없습니다.", workAccount.id, project.projectName));
                return null;
            }
            ProductPackage[] packages = { project.standardPackage, project.deluxePackage, project.premiumPackage };
            // Row indexes count every tr, even one with no td cells, so a header row of th cells
            // at index 0 would take the title slot and shift prices into titles' place; rows past
            // the fifth are ignored.
            for (int row = 0; row < rows.Count && row < 5; row++)
            {
                HtmlNodeCollection cells = rows[row].SelectNodes("td");
                // A row without td cells is skipped, and cells past the third are ignored.
                for (int col = 0; cells != null && col < cells.Count && col < packages.Length; col++)
                {
                    // DeEntitize turns entities such as &amp; into characters before trimming.
                    string text = HtmlEntity.DeEntitize(cells[col].InnerText).Trim();
                    switch (row)
                    {
                        case 0: packages[col].productTitle = text; break;
                        case 1: packages[col].productPrice = text; break;
                        case 2: packages[col].productDesc = text; break;
                        case 3: packages[col].productWorkDay = text; break;
                        case 4: packages[col].productRevision = text; break;
                    }
                }
            }
            return project;
        }

        /// <summary>
        /// Takes the description block's text and every image in it.
        /// </summary>
        public ProjectOptions GetProductDesc(HtmlDocument document, WorkAccount workAccount, ProjectOptions project)
        {
            HtmlNode description = document.DocumentNode.SelectSingleNode("//div[contains(@class,'description')]");
            if (description == null)
            {
                this.saraminWorkViewModel.AddLog(string.Format("[{0}] {1} : 상품 설명이 없습니다.", workAccount.id, project.projectName));
                return null;
            }
            // InnerText joins the text of every nested element, with no markup.
            project.projectDesc = HtmlEntity.DeEntitize(description.InnerText).Trim();
            HtmlNodeCollection images = description.SelectNodes(".//img[@src]");
            if (images != null)
            {
                foreach (HtmlNode image in images)
                {
                    // The src value is stored as written, so relative addresses stay relative and
                    // localUrl stays empty.
                    project.projectImages.Add(new GalleryImage { webUrl = image.GetAttributeValue("src", string.Empty) });
                }
            }
            return project;
        }
    }
}

// Imported by SaraminWork.cs; nothing in it is used.
namespace 내상품모아오기.sub
{
}
