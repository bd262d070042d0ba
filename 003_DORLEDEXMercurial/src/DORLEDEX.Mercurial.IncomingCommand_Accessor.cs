/*
 * Lets tests drive DORLEDEX.Mercurial.IncomingCommand through reflection. CreateCommand forwards a
 * repository directory alone to the target's static factory. GetCommandResult hands a process to
 * the wrapped command's result builder, and _repoUrl reads or writes the private field with no
 * property in between. CommandText is a static field read from the type itself.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics;
    using System.IO;
    
    
    /// <summary>
    ///IncomingCommand_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.IncomingCommand")]
    public class IncomingCommand_Accessor : HgCommandBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static IncomingCommand_Accessor()
        {
            // Resolved once, so every later reflective call reuses the same type handle.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.IncomingCommand");
        }
        
        public IncomingCommand_Accessor(PrivateObject a) : 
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
        
        public static IncomingCommand_Accessor AttachShadow(object a)
        {
            return new IncomingCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("CreateCommand@1")]
        public static IncomingCommand CreateCommand(DirectoryInfo repoInfo)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(DirectoryInfo);
            ParamValues[0] = repoInfo;
            // Passing typeof(DirectoryInfo) selects the one-parameter CreateCommand even when
            // repoInfo is null.
            return ((IncomingCommand)(m_privateType.InvokeStatic("CreateCommand", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(Process);
            ParamValues[0] = hgProcess;
            // Returns whatever IHgCommandResult the wrapped command builds from the given process.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            // Routed to the wrapped command, so the text comes from the target object.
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
                // Writes the field directly, so nothing in the target runs on assignment.
                m_privateObject.SetField("_repoUrl", value);
            }
        }

        [ShadowingAttribute("CommandText")]
        public static string CommandText
        {
            get
            {
                // Read from the type, so it needs no wrapped instance.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
