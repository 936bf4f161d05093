namespace MTInterfaceDotNet
{
    // The types of MT's four shared instances; nothing calls a member of them.
    public class Cameras { }

    public class Markers { }

    public class XPoints { }

    public class Clouds { }

    public sealed partial class MT
    {
        private static Cameras cameras;

        private static Markers markers;

        private static XPoints xpoints;

        private static Clouds clouds;
    }
}
