/*
 * Names the two catenary layouts the report chooses between: single or double.
 */
namespace SyvaTro
{
    public enum CatenaryType
    {
        Single,
        Double
    }
}
