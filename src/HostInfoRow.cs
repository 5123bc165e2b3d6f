namespace NessViewer
{
    /// <summary>
    /// One Host Info row: the host's name, a HostProperties tag name and that tag's text.
    /// </summary>
    public class HostInfoRow<T1, T2, T3>
    {
        public HostInfoRow(T1 hostname, T2 field, T3 value)
        {
            this.hostname = hostname;
            this.field = field;
            this.value = value;
        }

        public T1 hostname { get; }

        public T2 field { get; }

        public T3 value { get; }
    }
}
