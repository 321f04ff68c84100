namespace NDOInterfaces
{
    /// <summary>
    /// Interface of the interfaces assembly, whose type stands for that assembly
    /// </summary>
    public interface IProvider
    {
    }
}
