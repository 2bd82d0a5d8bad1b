namespace SevenZip
{
    /// <summary>
    /// Names a coder property passed to ISetCoderProperties.SetCoderProperties, with its value at
    /// the same index of the properties array. No code of the game sets coder properties, so no
    /// property is named yet.
    /// </summary>
    public enum CoderPropID
    {
    }
}
