namespace VelraVex
{
    /// <summary>
    /// Three values sent as one JSON object; the property names are the field names on the wire.
    /// </summary>
    public class Triple<T1, T2, T3>
    {
        public T1 First { get; }
        public T2 Second { get; }
        public T3 Third { get; }

        public Triple(T1 first, T2 second, T3 third)
        {
            First = first;
            Second = second;
            Third = third;
        }
    }
}
