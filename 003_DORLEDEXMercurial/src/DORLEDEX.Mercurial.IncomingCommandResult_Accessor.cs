/*
 * Gives tests access to a DORLEDEX.Mercurial.IncomingCommandResult object. The static constructor
 * resolves the target type, and AttachShadow wraps an existing result. ExitCode and HasChanges
 * each call the matching getter on the wrapped object through reflection every time they are read.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    ///IncomingCommandResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.IncomingCommandResult")]
    public class IncomingCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        /// <summary>
        /// Set once in the static constructor and shared by every IncomingCommandResult_Accessor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static IncomingCommandResult_Accessor()
        {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.IncomingCommandResult");
        }
        
        public IncomingCommandResult_Accessor(PrivateObject a) : 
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
        
        public static IncomingCommandResult_Accessor AttachShadow(object a)
        {
            return new IncomingCommandResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // The empty parameter arrays select the getter that takes no arguments.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues)));
            }
        }
        
        [ShadowingAttribute("HasChanges")]
        public bool HasChanges
        {
            [ShadowingAttribute("get_HasChanges@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // HasChanges is fetched again on each read, so it reflects the wrapped object's
                // state at that moment. The bool arrives boxed and is unboxed by the cast.
                return ((bool)(m_privateObject.Invoke("get_HasChanges", ParamTypes, ParamValues)));
            }
        }
    }
}
