/*
 * Declares a callback type that takes one anchor string and returns nothing.
 */
namespace Library
{
    public delegate void CallbackShowHelpFile(string anchor);
}
