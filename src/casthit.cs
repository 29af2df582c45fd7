/// <summary>
/// Internal record pairing an index and a name with a distance value.
/// </summary>
internal struct casthit
{
    public int index;
    public float distance;
    public string name;
}
