/*
 * Lets tests build and inspect DORLEDEX.Mercurial.LogCommand through reflection. CreateCommand
 * forwards a repository directory to the target's static factory, and AttachShadow wraps a command
 * that already exists. Follow and FollowFirst go through the wrapped command's getter and setter
 * methods, so any logic in them runs. GetCommandResult and ToString forward to the same instance,
 * and CommandText is read from the type.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics;
    using System.IO;
    
    
    /// <summary>
    ///LogCommand_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.LogCommand")]
    public class LogCommand_Accessor : HgCommandBase_Accessor
    {
        
        /// <summary>
        /// Shared by every instance and set only in the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static LogCommand_Accessor()
        {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.LogCommand");
        }
        
        public LogCommand_Accessor(PrivateObject a) : 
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
        
        public static LogCommand_Accessor AttachShadow(object a)
        {
            return new LogCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("CreateCommand@1")]
        public static LogCommand CreateCommand(DirectoryInfo repository)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(DirectoryInfo);
            ParamValues[0] = repository;
            // The DirectoryInfo entry in ParamTypes picks the one-argument CreateCommand, even
            // when repository is null.
            return ((LogCommand)(m_privateType.InvokeStatic("CreateCommand", ParamTypes, ParamValues)));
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
            // Forwarded so the text comes from the wrapped command.
            return ((string)(m_privateObject.Invoke("ToString", ParamTypes, ParamValues)));
        }

        [ShadowingAttribute("Follow")]
        public bool Follow
        {
            [ShadowingAttribute("get_Follow@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // Read through get_Follow on each access; the bool comes back boxed and is unboxed
                // by the cast.
                return ((bool)(m_privateObject.Invoke("get_Follow", ParamTypes, ParamValues)));
            }
            [ShadowingAttribute("set_Follow@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(bool);
                ParamValues[0] = value;
                // set_Follow is the runtime name of the setter, so this assignment runs the
                // target's own setter code.
                m_privateObject.Invoke("set_Follow", ParamTypes, ParamValues);
            }
        }

        /// <summary>
        /// Follow and FollowFirst are set independently, each through its own setter. The accessor
        /// places no rule between them.
        /// </summary>
        [ShadowingAttribute("FollowFirst")]
        public bool FollowFirst
        {
            [ShadowingAttribute("get_FollowFirst@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_FollowFirst", ParamTypes, ParamValues)));
            }
            [ShadowingAttribute("set_FollowFirst@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(bool);
                ParamValues[0] = value;
                // Runs the target's set_FollowFirst with the new value.
                m_privateObject.Invoke("set_FollowFirst", ParamTypes, ParamValues);
            }
        }

        [ShadowingAttribute("CommandText")]
        public static string CommandText
        {
            get
            {
                // Static field, read from the type with no instance.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
