/*
 * Lets tests reach the non-public members of DORLEDEX.Mercurial.CloneCommand through reflection.
 * The static constructor resolves the target type once. AttachShadow wraps an existing command,
 * and the static CreateCommand forwards a directory and a repository URL to the target's own
 * static factory. RepoUrl goes through the target's getter and setter methods, whereas _repoUrl
 * reads and writes the field directly; CommandText reads a static field from the type.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics;
    using System.IO;
    
    
    /// <summary>
    ///CloneCommand_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.CloneCommand")]
    public class CloneCommand_Accessor : HgCommandBase_Accessor
    {
        
        /// <summary>
        /// Every instance of this accessor shares this field, and only the static constructor sets
        /// it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static CloneCommand_Accessor()
        {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CloneCommand");
        }
        
        public CloneCommand_Accessor(PrivateObject a) : 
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
        
        public static CloneCommand_Accessor AttachShadow(object a)
        {
            // Pairs the given object with the cached type, so later Invoke and GetField calls look
            // up members on CloneCommand's type.
            return new CloneCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("RepoUrl")]
        public string RepoUrl
        {
            [ShadowingAttribute("get_RepoUrl@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_RepoUrl", ParamTypes, ParamValues)));
            }
            [ShadowingAttribute("set_RepoUrl@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                // Calls the target's setter method, so any logic inside it runs, unlike a write
                // through _repoUrl below.
                m_privateObject.Invoke("set_RepoUrl", ParamTypes, ParamValues);
            }
        }
        
        [ShadowingAttribute("CreateCommand@2")]
        public static CloneCommand CreateCommand(DirectoryInfo repoInfo, string repoUrl)
        {
            Type[] ParamTypes = new Type[2];
            object[] ParamValues = new object[2];
            ParamTypes[0] = typeof(DirectoryInfo);
            ParamTypes[1] = typeof(string);
            ParamValues[0] = repoInfo;
            ParamValues[1] = repoUrl;
            // The parameter types, not the values, choose the two-argument CreateCommand. A null
            // repoInfo or repoUrl is therefore still passed along as an argument.
            return ((CloneCommand)(m_privateType.InvokeStatic("CreateCommand", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(Process);
            ParamValues[0] = hgProcess;
            // Calls the wrapped command's own GetCommandResult with the given process and returns
            // the result object that it builds.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            // Routed to the wrapped command, so the text comes from the target object rather than
            // from this accessor.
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
                // SetField writes the private field directly, bypassing set_RepoUrl and anything
                // that setter does.
                m_privateObject.SetField("_repoUrl", value);
            }
        }

        [ShadowingAttribute("CommandText")]
        public static string CommandText
        {
            get
            {
                // CommandText is static, so it is read from the type and needs no wrapped
                // instance.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
