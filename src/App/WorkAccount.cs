using System.Net;

namespace App
{
    /// <summary>
    /// Plain holder; the cookies travel with every request made for the account.
    /// </summary>
    public class WorkAccount
    {
        private string _id = string.Empty;
        private CookieContainer _Cookies = new CookieContainer();

        public string id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public CookieContainer Cookies {
            get {
                return _Cookies;
            }
            set {
                _Cookies = value;
            }
        }
    }
}
