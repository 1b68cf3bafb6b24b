/*
 * Holds the application's user settings in one serializable object and exposes a shared copy
 * through the static Instance property. The shared copy is built by a static field initializer, so
 * the constructor defaults apply until code assigns another Config to Instance, after which every
 * reader sees the replacement. Defaults come from indexed EmbeddedData integers, one
 * ResourceLoader string and the processor count from VXNOSUtil.GetSystemInfo. The properties
 * themselves only store and return their fields.
 */
using System;
using App;
using EVSAVIAFramework.Sys;

namespace PNGmicro
{
    [Serializable]
    public class Config
    {
        //Sample Class to store application settings

        //A reference to this configuration class
        public static Config Instance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        /// <summary>
        /// Being static, this field is not part of a serialized Config; its initializer runs the
        /// constructor below, including its system query.
        /// </summary>
        private static Config _instance = new Config();

        //Sample enum used in this class
        public enum SaveToType
        {
            /// <summary>
            /// Explicit values matter here and in RenameModelType because the constructor casts
            /// embedded ints straight into these enums.
            /// </summary>
            Desktop = 0,
            Choose = 1,
            SameLocation = 2
        }

        public enum RenameModelType
        {
            Prefix = 0,
            Suffix = 1
        }

        //Sample properties used in this class
        private SaveToType _SaveTo;
        /// <summary>
        /// Like every property in this class, a plain pass-through with no validation or change
        /// event, so undefined enum values and negative sizes are stored as given.
        /// </summary>
        public SaveToType SaveTo
        {
            get
            {
                return _SaveTo;
            }
            set
            {
                _SaveTo = value;
            }
        }

        private bool _Rename;
        public bool Rename
        {
            get
            {
                return _Rename;
            }
            set
            {
                _Rename = value;
            }
        }

        private string _RenameText;
        public string RenameText
        {
            get
            {
                return _RenameText;
            }
            set
            {
                _RenameText = value;
            }
        }

        private RenameModelType _RenameModel;
        public RenameModelType RenameModel
        {
            get
            {
                return _RenameModel;
            }
            set
            {
                _RenameModel = value;
            }
        }

        private int _PNGQLEVEL;
        public int PNGQLEVEL
        {
            get
            {
                return _PNGQLEVEL;
            }
            set
            {
                _PNGQLEVEL = value;
            }
        }

        private int _PNGOFACTOR;
        public int PNGOFACTOR
        {
            get
            {
                return _PNGOFACTOR;
            }
            set
            {
                _PNGOFACTOR = value;
            }
        }

        private bool _Backup;
        public bool Backup
        {
            get
            {
                return _Backup;
            }
            set
            {
                _Backup = value;
            }
        }

        private bool _EnableLossyModeForPNG;
        public bool EnableLossyModeForPNG
        {
            get
            {
                return _EnableLossyModeForPNG;
            }
            set
            {
                _EnableLossyModeForPNG = value;
            }
        }

        private bool _TransparencyEffect;
        public bool TransparencyEffect
        {
            get
            {
                return _TransparencyEffect;
            }
            set
            {
                _TransparencyEffect = value;
            }
        }

        private bool _SaveAsAntelopeFolder;
        public bool SaveAsAntelopeFolder
        {
            get
            {
                return _SaveAsAntelopeFolder;
            }
            set
            {
                _SaveAsAntelopeFolder = value;
            }
        }

        private bool _OverwriteFiles;
        public bool OverwriteFiles
        {
            get
            {
                return _OverwriteFiles;
            }
            set
            {
                _OverwriteFiles = value;
            }
        }

        private int _WindowsSizeWidth;
        public int WindowsSizeWidth
        {
            get
            {
                return _WindowsSizeWidth;
            }
            set
            {
                _WindowsSizeWidth = value;
            }
        }

        private int _WindowsSizeHeight;
        public int WindowsSizeHeight
        {
            get
            {
                return _WindowsSizeHeight;
            }
            set
            {
                _WindowsSizeHeight = value;
            }
        }

        private int _WindowsPositionX;
        public int WindowsPositionX
        {
            get
            {
                return _WindowsPositionX;
            }
            set
            {
                _WindowsPositionX = value;
            }
        }

        private int _WindowsPositionY;
        public int WindowsPositionY
        {
            get
            {
                return _WindowsPositionY;
            }
            set
            {
                _WindowsPositionY = value;
            }
        }

        private bool _RemoveColorProfileForPNG;
        public bool RemoveColorProfileForPNG
        {
            get
            {
                return _RemoveColorProfileForPNG;
            }
            set
            {
                _RemoveColorProfileForPNG = value;
            }
        }

        private bool _Interlaced;
        public bool Interlaced
        {
            get
            {
                return _Interlaced;
            }
            set
            {
                _Interlaced = value;
            }
        }

        private bool _ShowThumbNail;
        public bool ShowThumbNail
        {
            get
            {
                return _ShowThumbNail;
            }
            set
            {
                _ShowThumbNail = value;
            }
        }

        /// <summary>
        /// Fills every setting with its default. Booleans are built by comparing an embedded int
        /// with zero, so any nonzero value means true, and settings read from the same index always
        /// start equal.
        /// </summary>
        public Config()
        {
            PNGQLEVEL = EmbeddedData.GetInt32(6);

            // A literal, unlike PNGQLEVEL above.
            PNGOFACTOR = 3;
            // Index 4 feeds Backup, Rename, SaveTo, RemoveColorProfileForPNG, OverwriteFiles,
            // TransparencyEffect and ShowThumbNail on fewer cores; index 3 feeds RenameModel,
            // SaveAsAntelopeFolder, Interlaced, EnableLossyModeForPNG and ShowThumbNail on more
            // cores, so changing one embedded value moves all of its settings together.
            Backup = EmbeddedData.GetInt32(4) != 0;
            // The cast accepts any int, so an embedded value outside the enum's defined members
            // would still be stored without error.
            RenameModel = (RenameModelType)EmbeddedData.GetInt32(3);
            Rename = EmbeddedData.GetInt32(4) != 0;
            RenameText = ResourceLoader.LookupString(27784);
            SaveTo = (SaveToType)EmbeddedData.GetInt32(4);

            // The struct is filled through the ref argument, and the processor count is read on
            // every construction, including the one for the shared instance.
            VXNOSUtil.SYSTEM_INFO systemInfo = new VXNOSUtil.SYSTEM_INFO();
            VXNOSUtil.GetSystemInfo(ref systemInfo);
            int num_cores = (int)systemInfo.dwNumberOfProcessors;

            // The threshold is itself an embedded value: a machine whose count is below it gets
            // the index-4 default for ShowThumbNail, and any other machine gets the index-3
            // default.
            if (num_cores < EmbeddedData.GetInt32(9))
            {
                ShowThumbNail = EmbeddedData.GetInt32(4) != 0;
            }
            else
            {
                ShowThumbNail = EmbeddedData.GetInt32(3) != 0;
            }

            RemoveColorProfileForPNG = EmbeddedData.GetInt32(4) != 0;
            SaveAsAntelopeFolder = EmbeddedData.GetInt32(3) != 0;
            OverwriteFiles = EmbeddedData.GetInt32(4) != 0;
            Interlaced = EmbeddedData.GetInt32(3) != 0;
            EnableLossyModeForPNG = EmbeddedData.GetInt32(3) != 0;
            TransparencyEffect = EmbeddedData.GetInt32(4) != 0;

            // Position starts at the literal -1 on both axes, while width and height come from
            // embedded indices 14 and 16.
            WindowsPositionX = -1;
            WindowsPositionY = -1;
            WindowsSizeWidth = EmbeddedData.GetInt32(14);
            WindowsSizeHeight = EmbeddedData.GetInt32(16);
        }
    }
}
