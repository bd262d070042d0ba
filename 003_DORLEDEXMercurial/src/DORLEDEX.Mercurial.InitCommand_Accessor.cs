/*
 * Lets tests reach DORLEDEX.Mercurial.InitCommand through reflection. The static constructor
 * resolves the target type, and AttachShadow wraps an existing command. GetCommandResult and
 * ToString forward to the wrapped instance, while CommandText reads a static field from the type.
 * No factory is exposed here, so the command to wrap must be obtained elsewhere.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    ///InitCommand_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.InitCommand")]
    public class InitCommand_Accessor : HgCommandBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static InitCommand_Accessor()
        {
            // Set once and shared by every InitCommand_Accessor; AttachShadow relies on it.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.InitCommand");
        }
        
        public InitCommand_Accessor(PrivateObject a) : 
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
        
        public static InitCommand_Accessor AttachShadow(object a)
        {
            return new InitCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(Process);
            ParamValues[0] = hgProcess;
            // The single Process type entry selects the one-argument GetCommandResult on the
            // wrapped command.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            // Forwarded so the string comes from the wrapped command.
            return ((string)(m_privateObject.Invoke("ToString", ParamTypes, ParamValues)));
        }
        
        [ShadowingAttribute("CommandText")]
        public static string CommandText
        {
            get
            {
                // Static field, so it is read without a wrapped instance.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
