/*
 * Turns a numeric level into three tuning values, Speed, MinimumQuality and MaximumQuality, read
 * from embedded integers by index. BuildParameters creates a fresh Parameters object on every
 * call, fills it in a single switch and returns it, so callers share no state and may change the
 * returned object freely. Parameters is a plain holder whose getters and setters are paired method
 * overloads rather than properties.
 */
namespace App
{
    internal sealed class ConfigBuilder
    {
        /// <summary>
        /// Each case sets all three values, so a result for levels 0 to 10 never mixes values from
        /// two levels. For example, level 3 reads indices 34 and 5, and level 4 reuses index 34 for
        /// its minimum but reads 35 for its maximum.
        /// </summary>
        public static ConfigBuilder.Parameters BuildParameters(int level)
        {
            ConfigBuilder.Parameters parameters = new ConfigBuilder.Parameters();
            // There is no default branch, so a level below 0 or above 10 skips every case and the
            // returned object keeps zero in all three fields.
            switch (level)
            {
                // Levels 0 through 5 keep Speed at 3 and vary only MinimumQuality and MaximumQuality.
                case 0:
                    parameters.Speed(3);
                    // The numbers passed here are indices into EmbeddedData, not the values
                    // themselves; levels 1 and 2 share maximum index 5 and differ only in the
                    // minimum index.
                    parameters.MinimumQuality(EmbeddedData.GetInt32(31));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(24));
                    break;
                case 1:
                    parameters.Speed(3);
                    parameters.MinimumQuality(EmbeddedData.GetInt32(32));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(5));
                    break;
                case 2:
                    parameters.Speed(3);
                    parameters.MinimumQuality(EmbeddedData.GetInt32(33));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(5));
                    break;
                case 3:
                    parameters.Speed(3);
                    parameters.MinimumQuality(EmbeddedData.GetInt32(34));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(5));
                    break;
                case 4:
                    parameters.Speed(3);
                    parameters.MinimumQuality(EmbeddedData.GetInt32(34));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(35));
                    break;
                case 5:
                    parameters.Speed(3);
                    parameters.MinimumQuality(EmbeddedData.GetInt32(24));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(36));
                    break;
                case 6:
                    // From level 6 Speed switches to an embedded value; level 10 uses a
                    // different one again.
                    parameters.Speed(EmbeddedData.GetInt32(15));
                    parameters.MinimumQuality(EmbeddedData.GetInt32(5));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(36));
                    break;
                case 7:
                    parameters.Speed(EmbeddedData.GetInt32(15));
                    parameters.MinimumQuality(EmbeddedData.GetInt32(35));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(37));
                    break;
                case 8:
                    parameters.Speed(EmbeddedData.GetInt32(15));
                    parameters.MinimumQuality(EmbeddedData.GetInt32(35));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(38));
                    break;
                case 9:
                    parameters.Speed(EmbeddedData.GetInt32(15));
                    parameters.MinimumQuality(EmbeddedData.GetInt32(36));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(38));
                    break;
                case 10:
                    parameters.Speed(EmbeddedData.GetInt32(6));
                    parameters.MinimumQuality(EmbeddedData.GetInt32(37));
                    parameters.MaximumQuality(EmbeddedData.GetInt32(38));
                    break;
            }
            return parameters;
        }

        /// <summary>
        /// Getter and setter share a name and differ only by argument, so Speed() reads and
        /// Speed(value) writes. Setters store the value as given, with no range check and no tie
        /// between minimum and maximum.
        /// </summary>
        public class Parameters
        {
            /// <summary>
            /// All three start at zero until a setter runs, which is what BuildParameters returns
            /// for unmatched levels.
            /// </summary>
            private int _speed;
            private int _minimumQuality;
            private int _maximumQuality;

            public int Speed()
            {
                return _speed;
            }

            public void Speed(int value)
            {
                _speed = value;
            }

            public int MinimumQuality()
            {
                return _minimumQuality;
            }

            public void MinimumQuality(int value)
            {
                _minimumQuality = value;
            }

            public int MaximumQuality()
            {
                return _maximumQuality;
            }

            public void MaximumQuality(int value)
            {
                _maximumQuality = value;
            }
        }
    }
}
