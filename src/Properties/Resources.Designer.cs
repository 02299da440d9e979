namespace GalvoZa.BehavioralHealthC.Properties {
    using System;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the bitmaps in Resources.resx (blank placeholders).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GalvoZa.BehavioralHealthC.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap FillDownHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FillDownHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap DeleteHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap letnum_plusminus_002 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("letnum_plusminus_002", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap chkmark4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("chkmark4", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap EditInformationHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EditInformationHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap saveHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("saveHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Help {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Help", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RepeatHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RepeatHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap PrintHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PrintHS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ICO_Graph_ico_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ICO_Graph_ico_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap chkmarkred {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("chkmarkred", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap DeleteHS1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteHS1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ZoomHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ZoomHS", resourceCulture)));
            }
        }
    }
}
