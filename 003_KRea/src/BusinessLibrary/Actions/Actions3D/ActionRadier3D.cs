namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A raft: a slab at the base of the walls, on its base soil, meshed like a slab.
    /// </summary>
    public class ActionRadier3D : ActionDalle3D
    {
        public ActionRadier3D()
        {
        }

        public ActionRadier3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.Radier3D;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionRadier3D>(this);
    }
}
