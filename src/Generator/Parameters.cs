/*
 * Holds the settings that steer rota generation: hour caps for store assistants and store runners,
 * the limit on full shifts in a row, several optimisation switches and a speed mode.
 * GetDefaultParameters fills a new instance from the application settings. ConsiderPreviousWeek
 * and LastWeekClosers are not set there, so they keep their defaults, false and null, until other
 * code assigns them.
 */
namespace Generator
{
    public class Parameters
    {
        /// <summary>
        /// Byte fields, so each limit ranges from 0 to 255.
        /// </summary>
        private byte _storeAssistantsMaximumHours, _storeRunnersMaximumHours, _maximumFullShiftsInARow;
        private bool _splitWeekendsFairly, _keyFlowOptimizationOn, _assistantsConsideredForKeyFlow, _penalizeOverdays, _considerPreviousWeek;
        private SpeedMode _speed;

        /// <summary>
        /// Filled from outside this class; GetDefaultParameters leaves it null.
        /// </summary>
        internal long[] LastWeekClosers;

        #region Public Properties

        /// <summary>
        /// A value of 0 turns off the store-assistant hour check in Solution.ComputePenalty.
        /// </summary>
        public byte StoreAssistantsMaximumHours
        {
            get { return _storeAssistantsMaximumHours; }
            set { _storeAssistantsMaximumHours = value; }
        }
        /// <summary>
        /// A value of 0 turns off the store-runner hour check in Solution.ComputePenalty.
        /// </summary>
        public byte StoreRunnersMaximumHours
        {
            get { return _storeRunnersMaximumHours; }
            set { _storeRunnersMaximumHours = value; }
        }

        public byte MaximumFullShiftsInARow
        {
            get { return _maximumFullShiftsInARow; }
            set { _maximumFullShiftsInARow = value; }
        }
        public bool SplitWeekendsFairly
        {
            get { return _splitWeekendsFairly; }
            set { _splitWeekendsFairly = value; }
        }
        public bool KeyFlowOptimizationOn
        { get { return _keyFlowOptimizationOn; } set { _keyFlowOptimizationOn = value; } }
        /// <summary> Key-flow-optimization is considered for assistants if true. They will penalize filling
        /// the key position.
        /// </summary>
        public bool AssistantsConsideredForKeyFlow
        { get { return _assistantsConsideredForKeyFlow; } set { _assistantsConsideredForKeyFlow = value; } }

        /// <summary> Employees working full days in consecutive week-days will be penalized, if set
        /// true.</summary>
        public bool PenalizeOverdays
        { get { return _penalizeOverdays; } set { _penalizeOverdays = value; } }

        public bool ConsiderPreviousWeek
        { get { return _considerPreviousWeek; } set { _considerPreviousWeek = value; } }

        public SpeedMode Speed { get { return _speed; } set { _speed = value; } }

        #endregion

        /// <summary>
        /// Gets DEFAULT PARAMETERS that will be used if previously used parameters are not found in registry.
        /// </summary>
        /// <returns></returns>
        public static Parameters GetDefaultParameters()
        {
            Parameters r = new Parameters();
            r.StoreRunnersMaximumHours = Properties.Settings.Default.DEFAULT_StoreRunnersMaximumHours;
            r.StoreAssistantsMaximumHours = Properties.Settings.Default.DEFAULT_StoreAssistantsMaximumHours;
            r.MaximumFullShiftsInARow = Properties.Settings.Default.DEFAULT_MaximumFullShiftsInARow;
            r.SplitWeekendsFairly = Properties.Settings.Default.DEFAULT_SplitWeekendsFairly;
            r.KeyFlowOptimizationOn = Properties.Settings.Default.DEFAULT_KeyFlowOptimizationOn;
            r.AssistantsConsideredForKeyFlow = Properties.Settings.Default.DEFAULT_AssistantsConsideredForKeyFlow;
            r.PenalizeOverdays = Properties.Settings.Default.DEFAULT_PenalizeOverdays;
            // Maps the stored number to a mode: 1 is Express, 2 Fast, 3 Slow, and any other value
            // falls back to Fast.
            switch (Properties.Settings.Default.DEFAULT_Speed)
            {
                case 1: r.Speed = SpeedMode.Express; break;
                case 2: r.Speed = SpeedMode.Fast; break;
                case 3:
                    r.Speed = SpeedMode.Slow; break;
                default:
                    r.Speed = SpeedMode.Fast; break;
            }        
        
            return r;
        }
    }
}
