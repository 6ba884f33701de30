/*
 * Declares a public class CenarioData that has no members.
 */
namespace SyvaTro
{
    public class CenarioData
    {
        
        

    }

}
