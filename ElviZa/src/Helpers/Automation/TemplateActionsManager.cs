using System.Collections.Generic;
using Utils;

namespace ElviZa.Helpers.Automation
{
    /// <summary>
    /// The automatic actions the user set up; TemplateActionHelper reads them afresh on every event. No settings
    /// store of the program holds them, so the list lives for the process.
    /// </summary>
    public static class TemplateActionsManager
    {
        private static readonly List<TemplateActionInfo> s_TemplateActions = new List<TemplateActionInfo>();

        public static TemplateActionInfo[] GetTemplateActions()
        {
            lock (s_TemplateActions)
                return s_TemplateActions.ToArray();
        }

        /// <summary>
        /// The order filter of an action: an action holds no conditions of its own, so every order of the event passes.
        /// </summary>
        public static LLBLGenFilterList CreateFilterForTemplateAction(TemplateActionInfo x_Action)
        {
            return new LLBLGenFilterList();
        }
    }
}
