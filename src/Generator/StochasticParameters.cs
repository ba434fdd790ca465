/*
 * Holds the tuning values for a pool-based stochastic search and builds two lookup tables from
 * them: a 100-step temperature table and a replacement table that maps each pool slot to a group
 * index. The values come either from Settings for a chosen speed mode or from explicit constructor
 * arguments. Only the settings path builds the tables, and it does so after halfPoolSize and the
 * temperatures are set, because both builders read them. After a run, other code fills the penalty
 * fields and the per-iteration log, which ToString turns into a report.
 */
using System;
using System.Linq;
using System.Text;

namespace Generator
{
    public class StochasticParameters
    {
        // for documentation purposes only
        public string debRepopulationType;
        public string debTemperatureFallType;
        public int initialTemperature;
        public int finalTemperature;
        /// <summary>
        /// Always even, since it is derived from halfPoolSize. replaceTable is sized from it, so
        /// changing halfPoolSize later leaves an existing table at the old length.
        /// </summary>
        public int poolSize
        {
            get
            {
                return halfPoolSize * 2;
            }
        }
        public int swapAttemptsIn1Go;
        public int reassignAttemptsIn1Go;
        public int halfPoolSize;
        public int iterations;
        public int[] replaceTable;
        public int[] temperatureTable;
        public int applyMutationFrom;

        public int initialPenalty;
        public int firstChampionPenalty;
        public int lastChampionPenalty;

        public StringBuilder iterationByiteration; // for analytical purposes

        public void createTemperatureTable() // for temperature gap fall
        {
            debTemperatureFallType = "straight fall";

            temperatureTable = new int[100];
            for (int i = 0; i < 100; i++)
            {
                // Moves linearly from initialTemperature at i=0 toward finalTemperature, with
                // integer truncation. For example, with initial 1000 and final 0, i=0 gives 1000,
                // i=50 gives 500 and i=99 gives 10, so the last entry stops one step short of
                // finalTemperature.
                temperatureTable[i] = finalTemperature - ((finalTemperature - initialTemperature) * (100 - i)) / 100;
            }
        }
        public void createReplaceTable(int whatPartSurvives) // for winner's replacement
        {
            debRepopulationType = "straight";

            replaceTable = new int[poolSize];
            for (int i = 0; i < poolSize; i++)
            {
                // Cycles through the first poolSize/whatPartSurvives indices. With poolSize 10 and
                // whatPartSurvives 2 the table is 0,1,2,3,4,0,1,2,3,4. A zero divisor, or
                // whatPartSurvives above poolSize, makes the modulo divide by zero.
                replaceTable[i] = i % (poolSize / whatPartSurvives);
            }
        }
        public void createReplaceTableSTEEP(int whatPartSurvives) // for winner's replacement
        {
            debRepopulationType = "steep: 1/" + whatPartSurvives + " specimen survives";

            // The table is replaced by a zeroed array before the checks below run, so a throw
            // leaves it in that state.
            replaceTable = new int[poolSize];

            // Wrong input arg?
            if (whatPartSurvives < 1) throw new ArgumentException("createReplaceTableSteep::whatPartSurvives can't be smaller than 1");
            if (whatPartSurvives > poolSize) throw new ArgumentException("createReplaceTableSteep::whatPartSurvives can't be bigger than poolSize");

            // How big procreation groups will be? Groups are for the worst to the best specimens
            int champions = poolSize / whatPartSurvives;
            int[] procreationGroupSize = new int[champions];

            // Procreation group gradiation
            int s = 2 * whatPartSurvives - 1;
            for (int i = 0; i < champions; i++)
            {
                // Sizes shrink as i grows, so index 0 gets the largest share. With poolSize 12 and
                // whatPartSurvives 3: champions=4, s=5, and the sizes are 4,3,2,1, which sum to
                // 10.
                procreationGroupSize[i] = ((champions - 1 - i) * s / champions) + 1;
            }

            // How much elements we have already allocated?
            int allocated = 0;
            for (int i = 0; i < procreationGroupSize.Length; i++) allocated += procreationGroupSize[i];
            // How much elements remained to be allocated?
            for (int i = 0; i < (poolSize - allocated); i++)
            {
                // Hands the leftover slots out round-robin from index 0. In the example, 2 remain,
                // giving sizes 5,4,2,1 that fill all 12 slots.
                procreationGroupSize[i % procreationGroupSize.Length]++;
            }

            // Generate spreadsheet
            int k = 0;
            for (int i = 0; i < procreationGroupSize.Length; i++)
            {
                for (int j = 0; j < procreationGroupSize[i]; j++)
                {
                    // Writes contiguous runs of each group index, so the example table reads
                    // 0,0,0,0,0,1,1,1,1,2,2,3.
                    replaceTable[k] = i;
                    k++;
                }
            }
        }

        /// <summary>
        /// Only stores the two values; temperatureTable is not rebuilt here.
        /// </summary>
        public void setTemperature(int initial, int final)
        {
            initialTemperature = initial;
            finalTemperature = final;
        }

        public StochasticParameters(bool retrieveFromSettings, SpeedMode pSpeedMode)
        {
            iterationByiteration = new StringBuilder();

            // With false, every numeric field stays zero and both tables stay null.
            if (retrieveFromSettings)
            {
                RetrieveParametersFromSettings(pSpeedMode);
            }
        }

        /// <summary>
        /// Chains with settings retrieval off, so no tables are built here; the caller must create
        /// them after construction.
        /// </summary>
        public StochasticParameters(int halfPool, int iterations,
            int initialTemp, int finalTemp,
            int swapsIn1Go, int reassignsIn1Go, int mutationBar)
            : this(false, SpeedMode.None)
        {
            this.halfPoolSize = halfPool;
            this.iterations = iterations;

            this.swapAttemptsIn1Go = swapsIn1Go;
            this.reassignAttemptsIn1Go = reassignsIn1Go;

            this.applyMutationFrom = mutationBar;

            setTemperature(initialTemp, finalTemp);
        }

        public void RetrieveParametersFromSettings(SpeedMode pSpeedMode)
        {
            switch (pSpeedMode)
            {
                case SpeedMode.Slow:
                    this.halfPoolSize = Settings.Default.STOCHASTIC_HalfPoolSize_SLOW;
                    this.iterations = Settings.Default.STOCHASTIC_Iterations_SLOW;
                    break;
                case SpeedMode.Express:
                    this.halfPoolSize = Settings.Default.STOCHASTIC_HalfPoolSize_EXPRESS;
                    this.iterations = Settings.Default.STOCHASTIC_Iterations_EXPRESS;
                    break;
                case SpeedMode.Fast:
                // SpeedMode.None and any other unlisted mode fall back to the FAST settings.
                default:
                    this.halfPoolSize = Settings.Default.STOCHASTIC_HalfPoolSize_FAST;
                    this.iterations = Settings.Default.STOCHASTIC_Iterations_FAST;
                    break;
            }

            this.swapAttemptsIn1Go = Settings.Default.STOCHASTIC_SwappingAttempts;
            this.reassignAttemptsIn1Go = Settings.Default.STOCHASTIC_ReassigningAttempts;

            this.applyMutationFrom = Settings.Default.STOCHASTIC_ApplyMutationFrom;

            setTemperature(Settings.Default.STOCHASTIC_InitialTemperature, Settings.Default.STOCHASTIC_FinalTemperature);

            // Runs last because both builders read the pool size and temperatures that were just
            // assigned.
            createTemperatureTable();
            createReplaceTableSTEEP(Settings.Default.STOCHASTIC_SurvivalRate);
        }

        public override string ToString()
        {
            var s = new StringBuilder();
            s.AppendLine(Environment.NewLine + "SETTINGS:");
            s.AppendLine("pool size = " + poolSize);
            s.AppendLine("iterations = " + iterations);
            s.AppendLine("mutate below: " + applyMutationFrom);
            s.AppendLine("replace algorithm: " + debRepopulationType);
            s.AppendLine("temperature: " + initialTemperature + " down to " + finalTemperature);
            s.AppendLine("temperature fall type: " + debTemperatureFallType);
            s.AppendLine("attempts number: " + swapAttemptsIn1Go + " swaps, " + reassignAttemptsIn1Go + " reassigns.");
            s.AppendLine("RESULTS:");
            s.AppendLine("initial penalty: " + initialPenalty);
            s.Append(iterationByiteration);
            s.AppendLine("champion: " + lastChampionPenalty);
            s.AppendLine(Environment.NewLine);

            // The penalties are cast to double, so a zero lastChampionPenalty yields Infinity or
            // NaN instead of throwing. For example, 150 over 100, minus 1, gives 0.5, which prints
            // as 50.00%.
            double improveFromInitialSol = ((double)initialPenalty / lastChampionPenalty) - 1;
            double improveOnFirstChamp = ((double)firstChampionPenalty / lastChampionPenalty) - 1;

            s.AppendLine("improvement to initial solution: " + improveFromInitialSol.ToString("0.00%"));
            s.AppendLine("improvement to first champion: " + improveOnFirstChamp.ToString("0.00%"));

            return s.ToString();
        }
    }
}
