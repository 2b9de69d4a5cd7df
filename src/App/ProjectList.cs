/*
 * Defines the data objects for listed products. ProjectListing and ProjectOptions both derive from
 * ListingBase, and each setter that has a backing field passes a name read from StringTable to
 * OnPropertyChanged. Their packages, lists, categories and workAccount are plain members, so
 * replacing them raises nothing. The two classes use the same table indexes for the properties
 * they share, so tick, projectName, reviewCount, regDate, state and isChecked report the same name
 * in either class. ProductPackage and Review are plain string holders with empty defaults and no
 * notification, and the listings hold them by reference, so editing one is not announced by the
 * listing.
 */
using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// Each price string is kept apart from its ProductPackage, so setting standardPrice leaves
    /// standardPackage.productPrice unchanged; the two can differ unless callers keep them in step.
    /// </summary>
    public class ProjectListing: ListingBase
    {
        /// <summary>
        /// Each instance gets its own WorkAccount as a public field, and reassigning it raises no
        /// notification.
        /// </summary>
        public WorkAccount workAccount = new WorkAccount();

        private string _tick;
        private string _standardPrice;
        private string _deluxePrice;
        private string _premiumPrice;
        private string _projectName;
        /// <summary>
        /// reviewCount and state start from string table entries and regDate starts empty, while
        /// tick, the three prices and projectName start null.
        /// </summary>
        private string _reviewCount = StringTable.ReadString(5047);
        private string _regDate = string.Empty;
        private string _state = StringTable.ReadString(24130);
        /// <summary>
        /// The initial checked value comes from an embedded integer, where any nonzero value gives
        /// true and zero gives false.
        /// </summary>
        private bool _isChecked = EmbeddedData.ReadInt32(5968) != 0;

        // 티아이콘 텍스트
        public string tick {
            get {
                return _tick;
            }
            set {
                _tick = value;
                // The setter notifies on every assignment, even when the new value equals the old
                // one.
                OnPropertyChanged(StringTable.ReadString(24089));
            }
        }

        /// <summary>
        /// This auto-property has no notification, so replacing the package or editing its fields
        /// is not announced through OnPropertyChanged.
        /// </summary>
        public ProductPackage standardPackage { get; set; } = new ProductPackage();
        public string standardPrice {
            get {
                return _standardPrice;
            }
            set {
                _standardPrice = value;
                OnPropertyChanged(StringTable.ReadString(24387));
            }
        }
        public ProductPackage deluxePackage { get; set; } = new ProductPackage();
        public string deluxePrice {
            get {
                return _deluxePrice;
            }
            set {
                _deluxePrice = value;
                OnPropertyChanged(StringTable.ReadString(24414));
            }
        }
        public ProductPackage premiumPackage { get; set; } = new ProductPackage();
        public string premiumPrice {
            get {
                return _premiumPrice;
            }
            set {
                _premiumPrice = value;
                OnPropertyChanged(StringTable.ReadString(24437));
            }
        }
        public string projectName {
            get {
                return _projectName;
            }
            set {
                _projectName = value;
                OnPropertyChanged(StringTable.ReadString(24462));
            }
        }
        public string reviewCount {
            get {
                return _reviewCount;
            }
            set {
                _reviewCount = value;
                OnPropertyChanged(StringTable.ReadString(24485));
            }
        }
        public string regDate {
            get {
                return _regDate;
            }
            set {
                _regDate = value;
                OnPropertyChanged(StringTable.ReadString(24508));
            }
        }
        public string state {
            get {
                return _state;
            }
            set {
                _state = value;
                // The state notification name uses the same index as in ProjectOptions, so both
                // classes report this property under one name.
                OnPropertyChanged(StringTable.ReadString(4552));
            }
        }

        public bool isChecked {
            get {
                return _isChecked;
            }
            set {
                _isChecked = value;
                OnPropertyChanged(StringTable.ReadString(24111));
            }
        }

        /// <summary>
        /// From here down, the members are plain auto-properties that raise no notification when
        /// assigned. The lists start empty rather than null, so callers can add to them without a
        /// null check.
        /// </summary>
        public string projectUrl { get; set; } = string.Empty;
        public string projectDesc { get; set; } = string.Empty;
        public List<GalleryImage> projectThumnails { get; set; } = new List<GalleryImage>();
        public List<Review> projectRates { get; set; } = new List<Review>();
        public List<GalleryImage> projectImages { get; set; } = new List<GalleryImage>();
        /// <summary>
        /// parentCate and childCate are two separate Category objects, and each starts with an
        /// empty name.
        /// </summary>
        public Category parentCate { get; set; } = new Category();
        public Category childCate { get; set; } = new Category();

    }

    // 스탠다드, 디럭스, 프리미엄이 있는 상품
    public class ProjectOptions: ListingBase
    {
        /// <summary>
        /// As in ProjectListing, each instance gets its own WorkAccount through a public field that
        /// raises no notification.
        /// </summary>
        public WorkAccount workAccount = new WorkAccount();

        /// <summary>
        /// The layout mirrors ProjectListing, except that three option names take the place of the
        /// three prices and a single thumbnail replaces the thumbnail list.
        /// </summary>
        private string _tick;
        private string _defaultOptionName;
        private string _option1;
        private string _option2;
        private string _projectName;
        private string _reviewCount = StringTable.ReadString(5047);
        /// <summary>
        /// _regDate has no initializer here, so regDate reads null until set, whereas
        /// ProjectListing starts it as an empty string.
        /// </summary>
        private string _regDate;
        private string _state = StringTable.ReadString(24130);
        /// <summary>
        /// This reads a different embedded entry than ProjectListing does, so the two classes can
        /// start with different checked states; nonzero means true.
        /// </summary>
        private bool _isChecked = EmbeddedData.ReadInt32(5972) != 0;

        // 티아이콘 텍스트
        public string tick {
            get {
                return _tick;
            }
            set {
                _tick = value;
                OnPropertyChanged(StringTable.ReadString(24089));
            }
        }

        public ProductPackage standardPackage { get; set; } = new ProductPackage();
        /// <summary>
        /// defaultOptionName, option1 and option2 sit beside the standard, deluxe and premium
        /// packages but are separate strings, so setting one changes no package.
        /// </summary>
        public string defaultOptionName {
            get {
                return _defaultOptionName;
            }
            set {
                _defaultOptionName = value;
                OnPropertyChanged(StringTable.ReadString(24523));
            }
        }
        public ProductPackage deluxePackage { get; set; } = new ProductPackage();
        public string option1 {
            get {
                return _option1;
            }
            set {
                _option1 = value;
                OnPropertyChanged(StringTable.ReadString(24558));
            }
        }
        public ProductPackage premiumPackage { get; set; } = new ProductPackage();
        public string option2 {
            get {
                return _option2;
            }
            set {
                _option2 = value;
                OnPropertyChanged(StringTable.ReadString(24573));
            }
        }
        public string projectName {
            get {
                return _projectName;
            }
            set {
                _projectName = value;
                OnPropertyChanged(StringTable.ReadString(24462));
            }
        }
        public string projectDesc { get; set; } = string.Empty;
        public string projectUrl { get; set; } = string.Empty;
        /// <summary>
        /// This class holds a single thumbnail object, where ProjectListing keeps a list of them.
        /// </summary>
        public GalleryImage projectThumnail { get; set; } = new GalleryImage();
        public List<Review> projectRates { get; set; } = new List<Review>();
        public List<GalleryImage> projectImages { get; set; } = new List<GalleryImage>();
        public Category parentCate { get; set; } = new Category();
        public Category childCate { get; set; } = new Category();
        /// <summary>
        /// reviewCount, regDate, state and isChecked use the same string table indexes as in
        /// ProjectListing, so both classes send matching notification names.
        /// </summary>
        public string reviewCount {
            get {
                return _reviewCount;
            }
            set {
                _reviewCount = value;
                OnPropertyChanged(StringTable.ReadString(24485));
            }
        }
        public string regDate {
            get {
                return _regDate;
            }
            set {
                _regDate = value;
                OnPropertyChanged(StringTable.ReadString(24508));
            }
        }
        public string state {
            get {
                return _state;
            }
            set {
                _state = value;
                OnPropertyChanged(StringTable.ReadString(4552));
            }
        }

        public bool isChecked {
            get {
                return _isChecked;
            }
            set {
                _isChecked = value;
                OnPropertyChanged(StringTable.ReadString(24111));
            }
        }

    }

    /// <summary>
    /// Holds one package's price, title, description, work days and revisions, all as strings that
    /// start empty and raise no notification. This class does no number parsing or validation of
    /// the price or work days.
    /// </summary>
    public class ProductPackage 
    {
        private string _productPrice = string.Empty;
        private string _productTitle = string.Empty;
        private string _productDesc = string.Empty;
        private string _productWorkDay = string.Empty;
        private string _productRevision = string.Empty;

        public string productPrice {
            get {
                return _productPrice;
            }
            set {
                _productPrice = value;
            }
        }

        public string productTitle {
            get {
                return _productTitle;
            }
            set {
                _productTitle = value;
            }
        }

        public string productDesc {
            get {
                return _productDesc;
            }
            set {
                _productDesc = value;
            }
        }

        public string productWorkDay {
            get {
                return _productWorkDay;
            }
            set {
                _productWorkDay = value;
            }
        }

        public string productRevision {
            get {
                return _productRevision;
            }
            set {
                _productRevision = value;
            }
        }

    }

    /// <summary>
    /// Holds one review's title, content and rate as strings that default to empty. The rate is
    /// text rather than a number, and nothing here checks its range.
    /// </summary>
    public class Review
    {
        private string _title = string.Empty;
        private string _content = string.Empty;
        private string _rate = string.Empty;

        public string title {
            get {
                return _title;
            }
            set {
                _title = value;
            }
        }

        public string content {
            get {
                return _content;
            }
            set {
                _content = value;
            }
        }

        public string rate {
            get {
                return _rate;
            }
            set {
                _rate = value;
            }
        }
    }

}
