/*
 * Renders a map image on request: SetWorkspace stores the workspace, and CustomInvoke makes a
 * bitmap of the asked width and height, lets that workspace draw into it and returns it wrapped in
 * a MapImage.
 */
namespace GridAnalystEngine
{
    using AxSuperMapLib;
    using SuperMap.IS.SpatialStructures;
    using System.Drawing;
    using System.Windows.Forms;

    public class GridAnalystForm : Form
    {
        private AxSuperWorkspace m_workspace;

        public GridAnalystForm(GridAnalystEngine engine)
        {
        }

        public void SetWorkspace(AxSuperWorkspace workspace)
        {
            this.m_workspace = workspace;
        }

        public MapImage CustomInvoke(MapParam mapParam)
        {
            // With no parameters, or before SetWorkspace has been called, the caller gets null
            // instead of an image.
            if (mapParam == null || this.m_workspace == null)
            {
                return null;
            }
            Bitmap bitmap = new Bitmap(mapParam.Width, mapParam.Height);
            this.m_workspace.Draw(bitmap);
            return new MapImage { Image = bitmap };
        }
    }
}
