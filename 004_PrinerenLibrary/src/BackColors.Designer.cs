namespace Prineren.Library {
    public static class BackColors {
        
        private static System.Drawing.Color red = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        
        private static System.Drawing.Color green = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        
        private static System.Drawing.Color blue = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
        
        private static System.Drawing.Color yellow = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        
        private static System.Drawing.Color orange = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(208)))), ((int)(((byte)(144)))));
        
        private static System.Drawing.Color cyan = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
        
        private static System.Drawing.Color purple = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));

        private static System.Drawing.Color grey = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));

        private static System.Drawing.Color optional = System.Drawing.SystemColors.Control.Blend(System.Drawing.SystemColors.Window);
        
        public static System.Drawing.Color Red {
            get {
                return red;
            }
        }
        
        public static System.Drawing.Color Green {
            get {
                return green;
            }
        }
        
        public static System.Drawing.Color Blue {
            get {
                return blue;
            }
        }
        
        public static System.Drawing.Color Yellow {
            get {
                return yellow;
            }
        }
        
        public static System.Drawing.Color Orange {
            get {
                return orange;
            }
        }
        
        public static System.Drawing.Color Cyan {
            get {
                return cyan;
            }
        }
        
        public static System.Drawing.Color Purple {
            get {
                return purple;
            }
        }

        public static System.Drawing.Color Grey {
            get {
                return grey;
            }
        }

        public static System.Drawing.Color Notable {
            get {
                return Red;
            }
        }
        
        public static System.Drawing.Color Optional {
            get {
                return optional;
            }
        }
    }
}
