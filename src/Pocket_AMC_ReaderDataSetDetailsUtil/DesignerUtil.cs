/*
 * Reports whether the full name of the assembly that defines int ends with one of two fixed
 * suffixes.
 */
namespace Pocket_AMC_ReaderDataSetDetailsUtil 
{
    using System.Reflection;

    public class DesignerUtil 
    {
        public static bool IsDesignTime() 
        {
            Assembly executingAssembly = typeof(int).Assembly;
            // Upper-casing the full name makes the suffix test ignore case.
            if ((executingAssembly != null) && executingAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089")) 
            {
                return true;
            }

            return false;
        }

        public static bool IsRunTime() 
        {
            Assembly executingAssembly = typeof(int).Assembly;
            if ((executingAssembly != null) && executingAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")) 
            {
                return true;
            }

            return false;
        }
    }
}
