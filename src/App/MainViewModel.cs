/*
 * Serves as the main window's view model. It holds bindable text for the title, login labels,
 * margins, grid layout and sidebar widths, and exposes commands for the window buttons, navigation
 * and external links, each created lazily. All navigation runs through the VisibleIDX setter,
 * which checks ExitLogger's busy, locked and login state and may ask for confirmation. It then
 * updates the header labels, picks the page from pageViewModels and publishes the index as tabIdx.
 * Callers must fill pageViewModels and assign gradi, sessionManager, accountSession and the two
 * work view models before the commands that use them run. Shared state such as the main window,
 * login flag, confirm result, menu lookup and URLs lives on the static ExitLogger.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Hardcodet.Wpf.TaskbarNotification;
using 내상품모아오기.ViewModels;


namespace App
{
    public partial class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Gradient settings for the tabs. Every change of VisibleIDX calls ResetGradients on it
        /// before any other check, so it must be assigned before the first navigation.
        /// </summary>
        public TabGradientSettings gradi { get; set; }
        /// <summary>
        /// Hides the backing field in the debugger's variable view, so only the notifyIcon property
        /// shows there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TaskbarIcon _notifyIcon;
        /// <summary>
        /// A plain pass-through to the backing field that raises no change notification, so
        /// bindings are not told when it is replaced.
        /// </summary>
        public TaskbarIcon notifyIcon
        {
            get => _notifyIcon;
            set => _notifyIcon = value;
        }

        /// <summary>
        /// Collaborators stored as public fields with no notification. The VisibleIDX branches call
        /// sessionManager.setVisible and accountSession.setVisible, and ChangeSize calls both work
        /// view models, so each must be set before those paths run or a NullReferenceException
        /// follows.
        /// </summary>
        public SessionManager sessionManager;
        public StatusService statusService;
        public DisplayLabel dialogService;
        public AccountSession accountSession;
        public LayoutHelper layoutHelper;
        public EntityModel stateHelper;
        public SaraminWorkViewModel saraminViewModel;
        public KMongWorkViewModel kMongViewModel;
        public ProfileViewModel profileViewModel;

        //로그인 체크
        public SignOkViewModel signOKViewModel { get; set; }

        //현재 페이지 정보
        private INamed _currentPageViewModel;
        public INamed currentPageViewModel
        {
            get
            {
                return _currentPageViewModel;
            }
            set
            {
                // ReferenceEquals is turned into 1 or 0 and compared with a stored integer. The
                // field is assigned and the change raised only when the two match, so the stored
                // value decides whether the same instance or a different one gets through.
                if ((ReferenceEquals(_currentPageViewModel, value) ? 1 : 0) == EmbeddedData.ReadInt32(1948))
                {
                    _currentPageViewModel = value;
                    RaisePropertyChanged("currentPageViewModel");
                }
            }
        }

        //页面集合....
        private List<INamed> _pageViewModels;
        /// <summary>
        /// Created empty on first read and never replaced, so callers add pages through this
        /// getter. VisibleIDX uses the index as a position in this list, and an index with no entry
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public List<INamed> pageViewModels
        {
            get
            {
                if (_pageViewModels == null) _pageViewModels = new List<INamed>();
                return _pageViewModels;
            }
        }


        //그리드 마진
        private string _mainWindowMargin;
        public string mainWindowMargin
        {
            get
            {
                return _mainWindowMargin;
            }
            set
            {
                _mainWindowMargin = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Adds six key and value pairs, all read from StringTable, to the shared
        /// ExitLogger._nMenu_page lookup in a fixed order. Each call adds them again, so it belongs
        /// in one-time setup.
        /// </summary>
        public void InitializeLookup()
        {
            ExitLogger._nMenu_page.Add(StringTable.ReadString(13693), StringTable.ReadString(13710));

            ExitLogger._nMenu_page.Add(StringTable.ReadString(13745), StringTable.ReadString(13758));

            ExitLogger._nMenu_page.Add(StringTable.ReadString(13795), StringTable.ReadString(13804));

            ExitLogger._nMenu_page.Add(StringTable.ReadString(13825), StringTable.ReadString(13834));

            ExitLogger._nMenu_page.Add(StringTable.ReadString(13859), StringTable.ReadString(13872));

            ExitLogger._nMenu_page.Add(StringTable.ReadString(13903), StringTable.ReadString(12418));
        }

        //------------- 공지사항
        private string _notice;
        public string notice
        {
            get
            {
                return _notice;
            }
            set
            {
                _notice = value;
                OnPropertyChanged();
            }
        }

        //------------- 페이지 idx
        private int _VisibleIDX = 0;
        public int VisibleIDX
        {
            get
            {
                return _VisibleIDX;
            }
            set
            {
                // Setting the same index again does nothing: no gradient reset, no page change and
                // no tabIdx update.
                if (_VisibleIDX == value) return;

                // Stored before any check below. An early busy, locked or confirm return puts the
                // previous value back, so the index keeps naming the page that is shown.
                int previous = _VisibleIDX;
                _VisibleIDX = value;

                // Runs before the branch checks, so the gradients have already been reset even
                // when a busy, locked, declined or not-logged-in check later returns early.
                gradi.ResetGradients();

                if (_VisibleIDX == EmbeddedData.ReadInt32(1952))
                {
                    // The busy and locked checks come first in this branch, so no confirm box is
                    // shown while either holds.
                    if (ExitLogger.IsBusy()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.IsLocked()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.isLoggedIn)
                    {
                        // The box is shown with empty caption and null extra arguments. Its answer
                        // is read afterwards from ExitLogger.confirmResult rather than from a
                        // return value, so that result must be set by the time ShowConfirmBox
                        // returns.
                        ExitLogger.ShowConfirmBox("", StringTable.ReadString(13921), null, null);
                        // The result is turned into 1 or 0 and compared with a stored integer. On
                        // a match the old index is restored and nothing else changes.
                        if ((ExitLogger.confirmResult ? 1 : 0) == EmbeddedData.ReadInt32(1956)) { _VisibleIDX = previous; return; }
                        // The login flag is overwritten from a stored integer, being true only
                        // when that value is non-zero, and only after the confirmation went
                        // through.
                        ExitLogger.isLoggedIn = EmbeddedData.ReadInt32(1960) != 0;
                    }
                    // The title and all three login labels are set before the page swap. The
                    // before and after strings here are the reverse of those used in the next
                    // login-gated branch.
                    this.title = StringTable.ReadString(5902);
                    this.loginState = StringTable.ReadString(13944);
                    this.loginBeforeInfo = StringTable.ReadString(13953);
                    this.loginAfterInfo = StringTable.ReadString(13968);
                    // Uses the new index itself as the position in pageViewModels, then tells
                    // sessionManager to become visible.
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                    sessionManager.setVisible();
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(1964))
                {
                    // This branch shows the page at a separate stored position, not at
                    // _VisibleIDX, yet tabIdx below still receives _VisibleIDX.
                    currentPageViewModel = pageViewModels[EmbeddedData.ReadInt32(1968)];
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(1972))
                {
                    // The login test runs before the busy and locked checks, so the message
                    // appears even while busy. On a match the index is set to a stored value, not
                    // to previous, and the method returns before currentPageViewModel and tabIdx
                    // are updated.
                    if ((ExitLogger.isLoggedIn ? 1 : 0) == EmbeddedData.ReadInt32(1976))
                    {
                        ExitLogger.ShowCustomMessageBox("", StringTable.ReadString(13981), null, null, EmbeddedData.ReadInt32(1980));
                        _VisibleIDX = EmbeddedData.ReadInt32(1984);
                        return;
                    }
                    if (ExitLogger.IsBusy()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.IsLocked()) { _VisibleIDX = previous; return; }

                    // Only the login labels change here; the title keeps whatever an earlier
                    // branch set.
                    this.loginState = StringTable.ReadString(14008);
                    this.loginBeforeInfo = StringTable.ReadString(13968);
                    this.loginAfterInfo = StringTable.ReadString(13953);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(1988))
                {
                    // Gated only by busy and locked, with no login test, and it shows
                    // accountSession after setting the page.
                    if (ExitLogger.IsBusy()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.IsLocked()) { _VisibleIDX = previous; return; }

                    this.title = StringTable.ReadString(14019);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                    accountSession.setVisible();
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(1992))
                {
                    // Has no busy, locked or login gate at all; it just sets the title and the
                    // page.
                    this.title = StringTable.ReadString(14028);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(1996))
                {
                    this.title = StringTable.ReadString(14037);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(2000))
                {
                    // Same login, busy and locked gating as the earlier login-gated branch, each
                    // with its own stored comparison value and fallback index.
                    if ((ExitLogger.isLoggedIn ? 1 : 0) == EmbeddedData.ReadInt32(2004))
                    {
                        ExitLogger.ShowCustomMessageBox("", StringTable.ReadString(13981), null, null, EmbeddedData.ReadInt32(2008));
                        _VisibleIDX = EmbeddedData.ReadInt32(2012);
                        return;
                    }
                    if (ExitLogger.IsBusy()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.IsLocked()) { _VisibleIDX = previous; return; }

                    this.title = StringTable.ReadString(14058);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                    // The preset is applied after the page swap. The ResetGradients call at the
                    // top has already cleared earlier gradients, so only this preset stays active.
                    gradi.ApplyGradientPreset(StringTable.ReadString(1312));
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(2016))
                {
                    // Another login-gated page with its own stored comparison value, message code
                    // and fallback index, followed by the same busy and locked checks.
                    if ((ExitLogger.isLoggedIn ? 1 : 0) == EmbeddedData.ReadInt32(2020))
                    {
                        ExitLogger.ShowCustomMessageBox("", StringTable.ReadString(13981), null, null, EmbeddedData.ReadInt32(2024));
                        _VisibleIDX = EmbeddedData.ReadInt32(2028);
                        return;
                    }
                    if (ExitLogger.IsBusy()) { _VisibleIDX = previous; return; }
                    if (ExitLogger.IsLocked()) { _VisibleIDX = previous; return; }

                    this.title = StringTable.ReadString(14081);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                    // Applies a different preset string from the one in the previous branch, after
                    // the page is set.
                    gradi.ApplyGradientPreset(StringTable.ReadString(1327));
                }
                else if (_VisibleIDX == EmbeddedData.ReadInt32(2032))
                {
                    // Ungated like the other plain branches. An index that matches no branch
                    // leaves the page unchanged but still reaches the tabIdx line.
                    this.title = StringTable.ReadString(14102);
                    currentPageViewModel = pageViewModels[_VisibleIDX];
                }
                // The setter raises no notification for VisibleIDX itself; bindings learn of a
                // completed change through tabIdx. For example, an index of 3 publishes the text
                // "3". Early returns skip this line.
                tabIdx = _VisibleIDX.ToString();
            }
        }

        //숨김을 저장함
        private string _hide;
        public string hide
        {
            get
            {
                return _hide;
            }
            set
            {
                _hide = value;
                OnPropertyChanged();
            }
        }

        //제목을 저장함
        private string _title;
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        //로그인 이름을 저장함
        private string _loginAfterInfo;
        public string loginAfterInfo
        {
            get
            {
                return _loginAfterInfo;
            }
            set
            {
                _loginAfterInfo = value;
                OnPropertyChanged();
            }
        }

        //로그인 전 이름을 저장함
        private string _loginBeforeInfo;
        public string loginBeforeInfo
        {
            get
            {
                return _loginBeforeInfo;
            }
            set
            {
                _loginBeforeInfo = value;
                OnPropertyChanged();
            }
        }

        //로그인 상태 판별
        private string _loginState;
        public string loginState
        {
            get
            {
                return _loginState;
            }
            set
            {
                _loginState = value;
                OnPropertyChanged();
            }
        }

        //사용자 아이디
        private string _userId;
        public string userId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
                OnPropertyChanged();
            }
        }

        //메인보더 마진값 저장
        private string _mainBorderMargin;
        public string mainBorderMargin
        {
            get
            {
                return _mainBorderMargin;
            }
            set
            {
                _mainBorderMargin = value;
                OnPropertyChanged();
            }
        }

        //윈도우창 상태
        private string _winState;
        public string winState
        {
            get
            {
                return _winState;
            }
            set
            {
                _winState = value;
                // Raises the change with an explicit name instead of the parameterless
                // OnPropertyChanged used by the neighbouring properties.
                RaisePropertyChanged("winState");
            }
        }

        //마이너 결과창 gird column span
        private string _mainGridColumnSpan;
        public string mainGridColumnSpan
        {
            get
            {
                return _mainGridColumnSpan;
            }
            set
            {
                _mainGridColumnSpan = value;
                OnPropertyChanged();
            }
        }

        //마이너 결과창 gird column idx
        private string _mainGridColumnIdx;
        public string mainGridColumnIdx
        {
            get
            {
                return _mainGridColumnIdx;
            }
            set
            {
                _mainGridColumnIdx = value;
                OnPropertyChanged();
            }
        }

        //보여지는 뷰의 크기 기준
        private string _fromWidth;
        public string fromWidth
        {
            get
            {
                return _fromWidth;
            }
            set
            {
                _fromWidth = value;
                OnPropertyChanged();
            }
        }

        //탭 인덱스
        private string _tabIdx;
        public string tabIdx
        {
            get
            {
                return _tabIdx;
            }
            set
            {
                _tabIdx = value;
                OnPropertyChanged();
            }
        }

        //보여지는 뷰의 크기 기준
        private string _toWidth;
        public string toWidth
        {
            get
            {
                return _toWidth;
            }
            set
            {
                _toWidth = value;
                OnPropertyChanged();
            }
        }


        //윈도우창 종료 명령어
        private ICommand _windowCloseCommand;
        public ICommand WindowCloseCommand
        {
            get
            {
                // Each command is created once and cached, so every binding that reads the
                // property gets the same RelayCommand instance.
                if (_windowCloseCommand == null)
                {
                    // Closes whatever window ExitLogger._mainWindow refers to at the time the
                    // command runs, not at the time the command was created.
                    _windowCloseCommand = new RelayCommand(p => ExitLogger.CloseWindow(ExitLogger._mainWindow));
                }
                return _windowCloseCommand;
            }
        }

        //윈도우창 최소화
        private ICommand _windowMinimizeCommand;
        public ICommand WindowMinimizeCommand
        {
            get
            {
                if (_windowMinimizeCommand == null)
                {
                    _windowMinimizeCommand = new RelayCommand(p => ExitLogger.MinimizeWindow(ExitLogger._mainWindow));
                }
                return _windowMinimizeCommand;
            }
        }

        //창 복구
        private ICommand _windowRestoreCommand;
        public ICommand WindowRestoreCommand
        {
            get
            {
                if (_windowRestoreCommand == null)
                {
                    _windowRestoreCommand = new RelayCommand(btnRestoreWin);
                }
                return _windowRestoreCommand;
            }
        }

        //공지사항
        private ICommand _noticeCommand;
        public ICommand NoticeCommand
        {
            get
            {
                if (_noticeCommand == null)
                {
                    _noticeCommand = new RelayCommand(btnNotice);
                }
                return _noticeCommand;
            }
        }


        //홈페이지 이동
        private ICommand _gotoHomePageCommand;
        public ICommand GotoHomePageCommand
        {
            get
            {
                if (_gotoHomePageCommand == null)
                {
                    _gotoHomePageCommand = new RelayCommand(btnHomePage);
                }
                return _gotoHomePageCommand;
            }
        }

        //카카오 이동
        private ICommand _gotoKakaoCommand;
        public ICommand GotoKakaoCommand
        {
            get
            {
                if (_gotoKakaoCommand == null)
                {
                    // Like OpenHomePage, a failure to launch shows a message box instead of propagating.
                    _gotoKakaoCommand = new RelayCommand(p =>
                    {
                        // Process.Start is given the qr value from ExitLogger.config as the target
                        // to open.
                        try { System.Diagnostics.Process.Start(ExitLogger.config.qr); }
                        catch { ExitLogger.ShowCustomMessageBox("", StringTable.ReadString(14383), null, null, EmbeddedData.ReadInt32(2036)); }
                    });
                }
                return _gotoKakaoCommand;
            }
        }

        /// <summary>
        /// Launches ExitLogger.homePageUrl through Process.Start. Any exception is swallowed and
        /// replaced by the same message string and code used by the Kakao command.
        /// </summary>
        public void OpenHomePage()
        {
            try
            {
                System.Diagnostics.Process.Start(ExitLogger.homePageUrl);
            }
            catch
            {
                ExitLogger.ShowCustomMessageBox("", StringTable.ReadString(14383), null, null, EmbeddedData.ReadInt32(2036));
            }
        }

        
        //윈도우창 크기 변경
        private ICommand _changeSizeCommand;
        public ICommand ChangeSizeCommand
        {
            get
            {
                if (_changeSizeCommand == null)
                {
                    _changeSizeCommand = new RelayCommand(btnChangeSize);
                }
                return _changeSizeCommand;
            }
        }

        /// <summary>
        /// Adjusts the layout after a size change: mainBorderMargin first, then the KMong view
        /// model, then the Saramin one, each given the main window.
        /// </summary>
        private void ChangeSize()
        {
            // The WindowState enum is cast to int and compared with a stored value, and that
            // outcome, as 1 or 0, is compared with a second stored value. The margin is set only
            // on a match; otherwise mainBorderMargin keeps its old value.
            if (((int)ExitLogger._mainWindow.WindowState == EmbeddedData.ReadInt32(2052) ? 1 : 0) == EmbeddedData.ReadInt32(2056)) mainBorderMargin = StringTable.ReadString(5047);
            kMongViewModel.ChangeSize(ExitLogger._mainWindow);
            saraminViewModel.ChangeSize(ExitLogger._mainWindow);
        }

        //로그아웃
        private ICommand _logOutCommand;
        public ICommand LogOutCommand
        {
            get
            {
                if (_logOutCommand == null)
                {
                    _logOutCommand = new RelayCommand(btnLogOut);
                }
                return _logOutCommand;
            }
        }

        //사람인 탭 명령어
        private ICommand _saraminTabCommand;
        public ICommand SaraminTabCommand
        {
            get
            {
                if (_saraminTabCommand == null)
                {
                    _saraminTabCommand = new RelayCommand(btnShowSaraminView);
                }
                return _saraminTabCommand;
            }
        }

        //크몽 탭 명령어
        private ICommand _kmongTabCommand;
        public ICommand KMongTabCommand
        {
            get
            {
                if (_kmongTabCommand == null)
                {
                    _kmongTabCommand = new RelayCommand(btnShowKMongView);
                }
                return _kmongTabCommand;
            }
        }

        //마이페이지 보기 명령어
        private ICommand _myPageCommand;
        public ICommand MyPageCommand
        {
            get
            {
                if (_myPageCommand == null)
                {
                    _myPageCommand = new RelayCommand(btnMyPage);
                }
                return _myPageCommand;
            }
        }

        //숨김 명령어
        private ICommand _hideCommand;
        public ICommand HideCommand
        {
            get
            {
                if (_hideCommand == null)
                {
                    _hideCommand = new RelayCommand(btnHide);
                }
                return _hideCommand;
            }
        }

        /// <summary>
        /// Switches the sidebar between two states, using the hide string as the state flag. If
        /// hide is null or any other text, the else branch runs, so the first toggle from an unset
        /// state goes there.
        /// </summary>
        public void ToggleSidebar()
        {
            // Compares with ordinal string equality, so hide must hold exactly one of the two
            // StringTable values for the first branch to run.
            if (string.Equals(hide, StringTable.ReadString(13953)))
            {
                hide = StringTable.ReadString(13968);
                mainGridColumnIdx = StringTable.ReadString(5047);
                mainGridColumnSpan = StringTable.ReadString(14453);
                // Both widths are stored as text from double.ToString(), which follows the current
                // culture. For example, ActualWidth 1200 gives fromWidth "1200", and toWidth is
                // 1200 minus the stored offset.
                fromWidth = ExitLogger._mainWindow.ActualWidth.ToString();
                toWidth = (ExitLogger._mainWindow.ActualWidth - EmbeddedData.ReadDouble(2060)).ToString();
            }
            else
            {
                // The reverse transition uses a separately stored offset for the starting width
                // and ends at the full current ActualWidth.
                hide = StringTable.ReadString(13953);
                mainGridColumnIdx = StringTable.ReadString(13187);
                mainGridColumnSpan = StringTable.ReadString(13187);
                fromWidth = (ExitLogger._mainWindow.ActualWidth - EmbeddedData.ReadDouble(2068)).ToString();
                toWidth = ExitLogger._mainWindow.ActualWidth.ToString();
            }
        }

        #region "command"

        /// <summary>
        /// Each navigation handler only assigns a stored index to VisibleIDX, so all busy, locked,
        /// login and confirm checks come from that setter.
        /// </summary>
        private void btnMyPage(object parameter)
        {
            VisibleIDX = EmbeddedData.ReadInt32(2076);
        }

        private void btnLogOut(object parameter)
        {
            VisibleIDX = EmbeddedData.ReadInt32(2080);
        }

        /// <summary>
        /// Passes the shared main window to RestoreWindow, ignoring the command parameter like the
        /// other handlers.
        /// </summary>
        private void btnRestoreWin(object parameter)
        {
            RestoreWindow(ExitLogger._mainWindow);
        }

        private void btnShowSaraminView(object parameter)
        {
            VisibleIDX = EmbeddedData.ReadInt32(2084);
        }

        private void btnShowKMongView(object parameter)
        {
            VisibleIDX = EmbeddedData.ReadInt32(2088);
        }

        private void btnHide(object parameter)
        {
            ToggleSidebar();
        }

        private void btnHomePage(object parameter)
        {
            OpenHomePage();
        }

        private void btnChangeSize(object parameter)
        {
            ChangeSize();
        }

        /// <summary>
        /// Notice navigation goes through VisibleIDX like the tab buttons; the notice text property
        /// is not touched here.
        /// </summary>
        private void btnNotice(object parameter)
        {
            VisibleIDX = EmbeddedData.ReadInt32(2092);
        }
        #endregion
    }
}
