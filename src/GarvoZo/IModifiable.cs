/*
 * Contract for entities with a Modified flag, an OKLeaving check, and two events typed by Sheet's
 * delegates.
 */
namespace GarvoZo
{
    public interface IModifiable
    {
        bool Modified { get; set; }

        event Sheet.OnModifiedChangedEventHandler OnModifiedChanged;

        event Sheet.OnLeavingModifiedEntityEventHandler OnLeavingModifiedEntity;

        bool OKLeaving();
    }
}
