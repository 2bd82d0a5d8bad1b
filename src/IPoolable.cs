/// <summary>
/// This provides a convenient interface for resetting an object to the state that is expected when it is retrieved
/// from a Pool. It is used in conjunction with ObjectPool to call Reset and Destroy on an object when stashing it in
/// and retrieving it from the pool.
/// </summary>
public interface IPoolable
{
    /// <summary>
    /// Empty your variables, reset your data to some default, etc.
    /// </summary>
    void IReset();

    /// <summary>
    /// Useful for unhooking an object from another. This is the time for things such as removing event handlers.
    /// </summary>
    void IDestory();
}
