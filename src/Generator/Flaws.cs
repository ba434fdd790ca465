using System.Collections.Generic;

namespace Generator
{
    /// <summary>
    /// The candidates of a solution who work more than their hour limit, with their hours.
    /// </summary>
    public class Flaws
    {
        public byte AssistantsHourLimit;
        public byte StoreRunnersHourLimit;
        public Dictionary<int, double> StoreRunners = new Dictionary<int, double>();
        public Dictionary<int, double> StoreAssistants = new Dictionary<int, double>();

        public void AddStoreAssistant(int pID, double pHours) { StoreAssistants[pID] = pHours; }
        public void AddStoreRunner(int pID, double pHours) { StoreRunners[pID] = pHours; }
    }
}
