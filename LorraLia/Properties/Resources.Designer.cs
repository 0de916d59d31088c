namespace LorraLia.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("LorraLia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap phto
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("phto", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap 登录1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("登录1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap 登录2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("登录2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap 头像底图片1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("头像底图片1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap 登录框
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("登录框", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap close1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap close2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap sm1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sm1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap sm2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sm2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap 选中1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("选中1", resourceCulture)));
            }
        }
    }
}
