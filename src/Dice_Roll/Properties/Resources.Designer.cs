namespace Dice_Roll.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the six dice faces (Resources.resx).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Dice_Roll.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_1_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_1_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_2_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_2_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_3_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_3_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_4_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_4_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_5_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_5_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _557px_Dice_6_svg {
            get {
                object obj = ResourceManager.GetObject("_557px_Dice_6_svg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
