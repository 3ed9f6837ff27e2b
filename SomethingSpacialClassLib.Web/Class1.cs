/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace SomethingSpacialClassLib.Web
{
    public class Class1 {

        public Class1() { }
    }
}
