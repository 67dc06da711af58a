/*
 * Provides one instance method that returns the same constant string on every call.
 */
namespace TestLibrary
{
    public class Reflt
    {
        public string TestMethod()
        {
            return "hello!";
        }
    }
}
