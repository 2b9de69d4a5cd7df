using OpenQA.Selenium.Chrome;

namespace App
{
    /// <summary>
    /// The one ChromeDriver the program shares, created on first read and kept.
    /// </summary>
    public static class ChromeDriverCache
    {
        private static readonly object driverLock = new object();
        private static ChromeDriver driver;

        public static ChromeDriver Driver
        {
            get
            {
                lock (driverLock)
                {
                    if (driver == null) driver = new ChromeDriver();
                    return driver;
                }
            }
        }
    }
}
