namespace VelraVex
{
    /// <summary>
    /// Two values sent as one JSON object; the property names are the field names on the wire.
    /// </summary>
    public class Pair<T1, T2>
    {
        public T1 First { get; }
        public T2 Second { get; }

        public Pair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }
    }
}
