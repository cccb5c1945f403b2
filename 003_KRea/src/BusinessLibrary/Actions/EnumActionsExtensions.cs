namespace KReaBusinessLibrary.Actions
{
    public static class EnumActionsExtensions
    {
        /// <summary>
        /// True for the actions of the 3D projects (Excavation3D to ForcePonctuelle3DMultiple).
        /// </summary>
        public static bool IsAction3D(this EnumActions typeAction)
        {
            return typeAction >= EnumActions.Excavation3D && typeAction <= EnumActions.ForcePonctuelle3DMultiple;
        }
    }
}
