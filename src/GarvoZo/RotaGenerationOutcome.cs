/*
 * Three outcomes of rota generation: full success, partial success or failure.
 */
namespace GarvoZo
{
    public enum RotaGenerationOutcome
    {
        Successful,
        PartlySuccessful,
        Failed
    }
}
