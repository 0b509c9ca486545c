/*
 * A callback that takes all its arguments as one object array.
 */
namespace IS.GTNExpert.Platform.Common.Delegates
{
    public delegate void CallBackDelegate(object[] args);
}
