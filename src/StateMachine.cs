/// <summary>
/// Finite state machine of one entity: a current state, the state before it, and a global state
/// that runs beside whichever state is current. The Set methods only record a state (no Enter or
/// Exit); ChangeState runs Exit of the old and Enter of the new state.
/// </summary>
public class StateMachine<T>
{
    T m_pOwner;
    State<T> m_pCurrentState;
    State<T> m_pPreviousState;
    State<T> m_pGlobalState;

    public StateMachine(T owner)
    {
        m_pOwner = owner;
    }

    public void SetCurrentState(State<T> state) { m_pCurrentState = state; }
    public void SetPreviousState(State<T> state) { m_pPreviousState = state; }
    public void SetGlobalState(State<T> state) { m_pGlobalState = state; }

    public State<T> GetCurrentState() { return m_pCurrentState; }

    /// <summary>
    /// Runs the global state, then the current state.
    /// </summary>
    public void Update()
    {
        if (m_pGlobalState != null)
        {
            m_pGlobalState.Execute(m_pOwner);
        }
        if (m_pCurrentState != null)
        {
            m_pCurrentState.Execute(m_pOwner);
        }
    }

    /// <summary>
    /// Offers the telegram to the current state first; if it does not handle it, to the global
    /// state. Returns whether either handled it.
    /// </summary>
    public bool HandleMessage(Telegram msg)
    {
        if (m_pCurrentState != null && m_pCurrentState.OnMessage(m_pOwner, msg))
        {
            return true;
        }
        if (m_pGlobalState != null && m_pGlobalState.OnMessage(m_pOwner, msg))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Remembers the current state as previous, exits it and enters newState.
    /// </summary>
    public void ChangeState(State<T> newState)
    {
        m_pPreviousState = m_pCurrentState;
        if (m_pCurrentState != null)
        {
            m_pCurrentState.Exit(m_pOwner);
        }
        m_pCurrentState = newState;
        if (m_pCurrentState != null)
        {
            m_pCurrentState.Enter(m_pOwner);
        }
    }

    public void RevertToPreviousState()
    {
        ChangeState(m_pPreviousState);
    }
}
