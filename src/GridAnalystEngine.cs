/*
 * Connects a grid analysis form to a SuperMap IS engine: loading engine info creates the form once
 * and gives it the session's workspace, both CustomInvoke overloads forward map requests to that
 * form, and stopping closes and disposes it.
 */
namespace GridAnalystEngine
{
    using AxSuperMapLib;
    using SuperMap.IS.EngineInterface;
    using SuperMap.IS.Engines;
    using SuperMap.IS.SpatialStructures;
    using SuperMap.IS.Utility;
    using System.Collections;

    public class GridAnalystEngine : Engine, ICustomEngine, IEngine
    {
        private GridAnalystForm m_form;

        public MapImage CustomInvoke(MapParam mapParam)
        {
            return this.m_form.CustomInvoke(mapParam);
        }

        public CustomResult CustomInvoke(CustomParam customParam)
        {
            // A null customParam becomes a null MapParam passed on to the form, rather than
            // failing here.
            return new CustomResult { MapResult = this.CustomInvoke((customParam != null) ? customParam.MapParam : null) };
        }

        protected override bool LoadEngineInfo(string preferences, Hashtable engineSession)
        {
            if (!base.LoadEngineInfo(preferences, engineSession))
            {
                return false;
            }
            // The "as" cast gives null if the "workspace" entry is absent or another type, and
            // that null still goes to SetWorkspace.
            AxSuperWorkspace workspace = engineSession["workspace"] as AxSuperWorkspace;
            // Repeated loads reuse one form and only refresh its workspace.
            if (this.m_form == null)
            {
                this.m_form = new GridAnalystForm(this);
            }
            this.m_form.SetWorkspace(workspace);
            return true;
        }

        protected override void OnStopped()
        {
            this.m_form.Close();
            this.m_form.Dispose();
            // Clearing the field lets a later LoadEngineInfo build a new form.
            this.m_form = null;
            base.OnStopped();
        }

        public string Identifier
        {
            get
            {
                return "GridAnalyst";
            }
        }
    }
}
