namespace App {
    using System;

    /// <summary>
    ///   지역화된 문자열 등을 찾기 위한 강력한 형식의 리소스 클래스입니다.
    /// </summary>
    // 이 클래스는 ResGen 또는 Visual Studio와 같은 도구에서 StronglyTypedResourceBuilder
    // 클래스를 통해 자동으로 생성되었습니다.
    // 멤버를 추가하거나 제거하려면 .ResX 파일을 편집한 다음 /str 옵션을 사용하여 ResGen을
    // 다시 실행하거나 VS 프로젝트를 다시 빌드하십시오.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImageResources() {
        }
        
        /// <summary>
        ///   이 클래스에서 사용하는 캐시된 ResourceManager 인스턴스를 반환합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::App.StringTable.ReadString(217), typeof(ImageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   이 강력한 형식의 리소스 클래스를 사용하여 모든 리소스 조회에 대해 현재 스레드의 CurrentUICulture 속성을 재정의합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap _11_logo_active {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(288), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap _11_logo_active1 {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(319), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Clipboard_check {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(352), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Clipboard_list {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(383), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Document_on {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(412), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap External_icon {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(435), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Folder {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(462), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_home_fill {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(483), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Logout {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(510), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Menu {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(531), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Minus {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(548), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Pause {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(567), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_person_outline {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(586), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Save {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(623), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Star {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(640), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_ticket {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(657), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_toc_18dp {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(678), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_volum {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(703), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap icon_error {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(722), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_Check_off {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(743), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_Check_on {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(770), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_completion {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(795), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_SmallBox_off {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(824), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap kakao_talk {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(857), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap loging_active {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(878), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap myPage {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(905), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Profile_Icon {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(918), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Save_excel_icon {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(943), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Side_Bar01_off {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(974), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Side_Bar01_on {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1003), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Side_Bar02_off {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1030), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap Side_Bar02_on {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1059), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap SmallBox {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1086), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap 로고1 {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1103), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;그림&gt;과(와) 유사한 System.Drawing.Bitmap 형식의 지역화된 리소스를 찾습니다.
        /// </summary>
        internal static global::System.Drawing.Bitmap 로고2 {
            get {
                object obj = ResourceManager.GetObject(global::App.StringTable.ReadString(1110), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
