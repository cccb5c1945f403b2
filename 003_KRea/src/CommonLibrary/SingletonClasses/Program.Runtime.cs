namespace KRea.CommonLibrary.SingletonClasses
{
    public static partial class Program
    {
        /// <summary>
        /// True once Main has started the program; false while a designer or a test builds the controls alone.
        /// </summary>
        public static bool IsRuntime { get; private set; }
    }
}
