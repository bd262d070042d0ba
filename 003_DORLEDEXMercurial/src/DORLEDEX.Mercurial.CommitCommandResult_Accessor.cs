/*
 * Gives tests typed access to a DORLEDEX.Mercurial.CommitCommandResult object. The static
 * constructor resolves the target type once, AttachShadow wraps an existing result, and ExitCode
 * reads the wrapped object's property by calling its getter through reflection.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    ///CommitCommandResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.CommitCommandResult")]
    public class CommitCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static CommitCommandResult_Accessor()
        {
            // Resolved once per accessor class, before any static member or instance of it is
            // used.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CommitCommandResult");
        }
        
        public CommitCommandResult_Accessor(PrivateObject a) : 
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
        
        public static CommitCommandResult_Accessor AttachShadow(object a)
        {
            return new CommitCommandResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // The HgResult comes back boxed as object, and the cast unboxes it.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues)));
            }
        }
    }
}
