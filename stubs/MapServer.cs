// Stand-in for the map server that loads this engine (its Main does the server's part) and for the GIS workspace, which draws nothing.
namespace AxSuperMapLib
{
    public class AxSuperWorkspace
    {
        public void Draw(System.Drawing.Image image) { }
    }
}

namespace SuperMap.IS.EngineInterface
{
    using SuperMap.IS.SpatialStructures;

    public interface IEngine
    {
        string Identifier { get; }
    }

    public interface ICustomEngine
    {
        CustomResult CustomInvoke(CustomParam customParam);
    }
}

namespace SuperMap.IS.Engines
{
    using AxSuperMapLib;
    using SuperMap.IS.EngineInterface;
    using SuperMap.IS.SpatialStructures;
    using System.Collections;

    public abstract class Engine
    {
        protected virtual bool LoadEngineInfo(string preferences, Hashtable engineSession) { return true; }

        protected virtual void OnStopped() { }

        public static void Main(string[] args)
        {
            Engine engine = new GridAnalystEngine.GridAnalystEngine();
            engine.LoadEngineInfo(null, new Hashtable { { "workspace", new AxSuperWorkspace() } });
            MapParam mapParam = new MapParam { Width = int.Parse(args[0]), Height = int.Parse(args[1]) };
            ((ICustomEngine)engine).CustomInvoke(new CustomParam { MapParam = mapParam }).MapResult.Image.Save(args[2]);
            engine.OnStopped();
        }
    }
}

namespace SuperMap.IS.SpatialStructures
{
    public class MapParam
    {
        public int Width, Height;
    }

    public class MapImage
    {
        public System.Drawing.Image Image;
    }

    public class CustomParam
    {
        public MapParam MapParam;
    }

    public class CustomResult
    {
        public MapImage MapResult;
    }
}

namespace SuperMap.IS.Utility
{
}
