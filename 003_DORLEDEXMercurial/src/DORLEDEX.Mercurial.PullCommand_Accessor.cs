/*
 * Lets tests drive DORLEDEX.Mercurial.PullCommand through reflection. CreateCommand forwards a
 * repository directory to the target's static factory, and AttachShadow wraps an existing command.
 * GetCommandResult hands a process to the wrapped command, and _repoUrl reads or writes the
 * private field directly. CommandText is read from a static field of the type.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics;
    using System.IO;
    
    
    /// <summary>
    ///PullCommand_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.PullCommand")]
    public class PullCommand_Accessor : HgCommandBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static PullCommand_Accessor()
        {
            // Resolved once and shared by every PullCommand_Accessor.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.PullCommand");
        }
        
        public PullCommand_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static PullCommand_Accessor AttachShadow(object a)
        {
            return new PullCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("CreateCommand@1")]
        public static PullCommand CreateCommand(DirectoryInfo repoInfo)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(DirectoryInfo);
            ParamValues[0] = repoInfo;
            // The DirectoryInfo entry selects the one-parameter CreateCommand, even when repoInfo
            // is null.
            return ((PullCommand)(m_privateType.InvokeStatic("CreateCommand", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(Process);
            ParamValues[0] = hgProcess;
            // Returns the IHgCommandResult that the wrapped command builds from the given process.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", ParamTypes, ParamValues)));
        }

        [ShadowingAttribute("_repoUrl")]
        public string _repoUrl
        {
            get
            {
                return ((string)(m_privateObject.GetField("_repoUrl")));
            }
            set
            {
                // SetField bypasses any property, so nothing in the target runs when this is
                // assigned.
                m_privateObject.SetField("_repoUrl", value);
            }
        }

        [ShadowingAttribute("CommandText")]
        public static string CommandText
        {
            get
            {
                // Static, so no wrapped instance is needed.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
