namespace BRATETO.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BRATETO.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        internal static System.Drawing.Bitmap btn_관리자_매출집계 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_매출집계", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_사원등록 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_사원등록", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_사원등록_sel {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_사원등록_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_상품다운로드 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_상품다운로드", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_상품등록 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_상품등록", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_상품등록_sel {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_상품등록_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_상품등록_선택 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_상품등록_선택", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_상품등록_선택_sel {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_상품등록_선택_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_영수증조회 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_영수증조회", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_영수증조회_sel {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_영수증조회_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_종료 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_종료", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_현금관리 {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_현금관리", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_관리자_현금관리_sel {
            get {
                object obj = ResourceManager.GetObject("btn_관리자_현금관리_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pb_메인_카드결제_1_BLACK {
            get {
                object obj = ResourceManager.GetObject("pb_메인_카드결제_1_BLACK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pb_메인_카드결제_1_WHITE {
            get {
                object obj = ResourceManager.GetObject("pb_메인_카드결제_1_WHITE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pb_메인_현금결제_1_BLACK {
            get {
                object obj = ResourceManager.GetObject("pb_메인_현금결제_1_BLACK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pb_메인_현금결제_1_WHITE {
            get {
                object obj = ResourceManager.GetObject("pb_메인_현금결제_1_WHITE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 현금영수증체크0 {
            get {
                object obj = ResourceManager.GetObject("현금영수증체크0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 현금영수증체크1 {
            get {
                object obj = ResourceManager.GetObject("현금영수증체크1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
