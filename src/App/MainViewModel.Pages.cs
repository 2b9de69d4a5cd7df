/*
 * Builds the main view model by creating each page view model into its field and then adding them
 * to pageViewModels in one fixed list. It also toggles a window between maximized and normal.
 */
using System.Windows;
using 내상품모아오기.ViewModels;

namespace App
{
    public partial class MainViewModel
    {
        /// <summary>
        /// Pages are added in the order their fields are declared.
        /// </summary>
        public MainViewModel()
        {
            gradi = new TabGradientSettings();
            sessionManager = new SessionManager();
            statusService = new StatusService();
            dialogService = new DisplayLabel();
            accountSession = new AccountSession();
            layoutHelper = new LayoutHelper();
            stateHelper = new EntityModel();
            saraminViewModel = new SaraminWorkViewModel();
            kMongViewModel = new KMongWorkViewModel();
            profileViewModel = new ProfileViewModel();
            signOKViewModel = new SignOkViewModel();
            // The fields must be assigned before this call, because the array takes their current
            // values; the order here sets the page order, from sessionManager through
            // signOKViewModel, and gradi is not added.
            pageViewModels.AddRange(new INamed[] { sessionManager, statusService, dialogService, accountSession, layoutHelper, stateHelper, saraminViewModel, kMongViewModel, profileViewModel, signOKViewModel });
        }

        public void RestoreWindow(Window window)
        {
            // Any state other than Maximized, including Minimized, goes to Maximized; only
            // Maximized goes back to Normal.
            window.WindowState = window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }
    }
}
