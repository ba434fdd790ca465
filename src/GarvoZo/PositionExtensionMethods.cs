namespace GarvoZo
{
    /// <summary>
    /// Groups of positions that a template row may ask for, and how positions compare.
    /// </summary>
    public static class PositionExtensionMethods
    {
        /// <summary>Those who may run the store: deputies and managers.</summary>
        public const Position StoreRunner = Position.StoreDeputy | Position.AssistantManager | Position.StoreManager;
        public const Position Manager = Position.AssistantManager | Position.StoreManager;
        public const Position Assistant = Position.External | Position.StoreAssistant;
        public const Position Anyone = Position.External | Position.Trainee | Position.StoreAssistant | StoreRunner;

        /// <summary>
        /// True when the employee's position is, or is one of, the positions required.
        /// </summary>
        public static bool Matches(this Position pWho, Position pRequired)
        {
            return (pWho & pRequired) != 0;
        }

        /// <summary>
        /// Sorts higher positions, and groups holding them, first.
        /// </summary>
        public static int CompareWith(this Position pThis, Position pOther)
        {
            return ((byte)pOther).CompareTo((byte)pThis);
        }

        public static bool IsStoreRunner(this Position pPosition)
        {
            return (pPosition & StoreRunner) != 0;
        }
    }
}
