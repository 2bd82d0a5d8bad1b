/*
 * Declares MonoUpdaterEvent, a delegate type that takes no arguments and returns nothing.
 */
namespace Pool3D.VALVIVIO.Util
{
    public delegate void MonoUpdaterEvent();
}
