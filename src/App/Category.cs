/*
 * Holds a category's name as a plain string that starts empty rather than null and raises no
 * change notification.
 */
namespace App
{
    public class Category 
    {
        private string _cateName = string.Empty;

        public string cateName {
            get {
                return _cateName;
            }
            set {
                _cateName = value;
            }
        }
    }
}
