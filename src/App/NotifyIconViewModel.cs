namespace App
{
    /// <summary>
    /// The tray icon's view model, linked to the main view model at start.
    /// </summary>
    public class NotifyIconViewModel
    {
        public MainViewModel mainWindowModel { get; set; }
    }
}
