namespace App
{
    /// <summary>
    /// Plain holder for an image's address on the web and its saved path.
    /// </summary>
    public class GalleryImage
    {
        private string _webUrl = string.Empty;
        private string _localUrl = string.Empty;

        public string webUrl {
            get {
                return _webUrl;
            }
            set {
                _webUrl = value;
            }
        }

        public string localUrl {
            get {
                return _localUrl;
            }
            set {
                _localUrl = value;
            }
        }
    }
}
