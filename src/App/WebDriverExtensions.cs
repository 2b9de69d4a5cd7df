/*
 * Finds a Selenium element, polling with WebDriverWait when the timeout exceeds a threshold read
 * from EmbeddedData, and otherwise trying just once.
 */
using App;

using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;

namespace App
{
    public static class WebDriverExtensions
    {
        public static IWebElement FindElementWithTimeout(this IWebDriver driver, By locator, int timeoutSeconds)
        {
            if (timeoutSeconds > EmbeddedData.ReadInt32(16))
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(timeoutSeconds));
                // Until retries while FindElement throws NoSuchElementException and throws
                // WebDriverTimeoutException once the time runs out.
                return wait.Until((IWebDriver currentDriver) => currentDriver.FindElement(locator));
            }
            else return driver.FindElement(locator);
        }
    }
}
