/*
 * Grades a form validation outcome, ordered Error, Problem, Fine.
 */
namespace GarvoZo
{
    public enum FormValidationResult
    {
        Error = 0,
        Problem = 1,
        Fine = 2,
    }
}
