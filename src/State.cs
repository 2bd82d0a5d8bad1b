/// <summary>
/// One state of a StateMachine&lt;T&gt;. States are shared singletons, so all progress lives on
/// the entity passed in.
/// </summary>
public abstract class State<T>
{
    /// <summary>Runs when the machine changes into this state.</summary>
    public abstract void Enter(T entity);

    /// <summary>Runs on every update of the machine while this state is current.</summary>
    public abstract void Execute(T entity);

    /// <summary>Runs when the machine changes away from this state.</summary>
    public abstract void Exit(T entity);

    /// <summary>Returns true when the state handled the telegram.</summary>
    public abstract bool OnMessage(T entity, Telegram telegram);
}
