using System;
using System.Resources;
using System.Reflection;

namespace com.pririlor.scm.workflow
{
    /// <summary>
    /// Looks up localized strings from the "DORVODORWorkflowResources" resources in this assembly.
    /// </summary>
    public class I18N
    {
        private static ResourceManager m_oRM = null;
        static I18N()
        {
            m_oRM = new ResourceManager("DORVODORWorkflowResources", System.Reflection.Assembly.GetExecutingAssembly());
        }

        public static String getString(String i_sLabel)
        {
            // Returns null when the label is not present in the resources.
            return m_oRM.GetString(i_sLabel);
        }
    }
}
