namespace AgentSystem
{
    /// <summary>
    /// Base of the components that an agent holds.
    /// </summary>
    public class AgentComponentBase
    {
        public Agent Owner { get; internal set; }
    }
}
