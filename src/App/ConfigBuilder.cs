namespace App
{
    internal sealed class ConfigBuilder
    {
        /// <summary>
        /// Maps a level from 0 to 10 to three preset values; each call returns a new Parameters
        /// object that the caller owns.
        /// </summary>
        public static ConfigBuilder.Parameters BuildParameters(int level)
        {
            ConfigBuilder.Parameters parameters = new ConfigBuilder.Parameters();
            switch (level)
            {
                // Levels 0 through 5 keep Primary at 3 and vary only Secondary and Tertiary.
                case 0:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(31));
                    parameters.Tertiary(EmbeddedData.GetInt32(24));
                    break;
                case 1:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(32));
                    parameters.Tertiary(EmbeddedData.GetInt32(5));
                    break;
                case 2:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(33));
                    parameters.Tertiary(EmbeddedData.GetInt32(5));
                    break;
                case 3:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(34));
                    parameters.Tertiary(EmbeddedData.GetInt32(5));
                    break;
                case 4:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(34));
                    parameters.Tertiary(EmbeddedData.GetInt32(35));
                    break;
                case 5:
                    parameters.Primary(3);
                    parameters.Secondary(EmbeddedData.GetInt32(24));
                    parameters.Tertiary(EmbeddedData.GetInt32(36));
                    break;
                case 6:
                    // From level 6 Primary switches to an embedded value; level 10 uses a
                    // different one again.
                    parameters.Primary(EmbeddedData.GetInt32(15));
                    parameters.Secondary(EmbeddedData.GetInt32(5));
                    parameters.Tertiary(EmbeddedData.GetInt32(36));
                    break;
                case 7:
                    parameters.Primary(EmbeddedData.GetInt32(15));
                    parameters.Secondary(EmbeddedData.GetInt32(35));
                    parameters.Tertiary(EmbeddedData.GetInt32(37));
                    break;
                case 8:
                    parameters.Primary(EmbeddedData.GetInt32(15));
                    parameters.Secondary(EmbeddedData.GetInt32(35));
                    parameters.Tertiary(EmbeddedData.GetInt32(38));
                    break;
                case 9:
                    parameters.Primary(EmbeddedData.GetInt32(15));
                    parameters.Secondary(EmbeddedData.GetInt32(36));
                    parameters.Tertiary(EmbeddedData.GetInt32(38));
                    break;
                case 10:
                    parameters.Primary(EmbeddedData.GetInt32(6));
                    parameters.Secondary(EmbeddedData.GetInt32(37));
                    parameters.Tertiary(EmbeddedData.GetInt32(38));
                    break;
            }
            // A level outside 0–10 matches no case, so all three values stay 0, the int default.
            return parameters;
        }

        public ConfigBuilder()
        {
        }

        /// <summary>
        /// Each value has a getter and a setter overload with the same name: no argument reads, one
        /// argument writes.
        /// </summary>
        public class Parameters
        {
            private int _primary;
            private int _secondary;
            private int _tertiary;

            public int Primary()
            {
                return _primary;
            }

            public void Primary(int value)
            {
                _primary = value;
            }

            public int Secondary()
            {
                return _secondary;
            }

            public void Secondary(int value)
            {
                _secondary = value;
            }

            public int Tertiary()
            {
                return _tertiary;
            }

            public void Tertiary(int value)
            {
                _tertiary = value;
            }

            public Parameters()
            {
            }
        }
    }
}
