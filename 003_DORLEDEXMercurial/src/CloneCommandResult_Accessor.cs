/*
 * Wraps a CloneCommandResult instance in a PrivateObject so tests can read its non-public members
 * through reflection. The static constructor resolves the target type once by assembly and type
 * name into m_privateType. AttachShadow pairs an existing instance with that type, and ExitCode
 * calls the target's getter by name with no arguments.
 */
using DORLEDEX.Mercurial;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
namespace DORLEDEX.Mercurial
{


    /// <summary>
    ///CloneCommandResult 的 Accessor
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.CloneCommandResult")]
    public class CloneCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        /// <summary>
        /// Shared by every accessor instance and set once in the static constructor, before
        /// AttachShadow or any member can use it.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///ShadowedType 的默认初始化
        ///</summary>
        static CloneCommandResult_Accessor()
        {
            // The target type is resolved only by assembly display name and full type name.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CloneCommandResult");
        }

        /// <summary>
        /// Accessor 构造函数
        /// </summary>
        public CloneCommandResult_Accessor(PrivateObject target) :
                base(target)
        {
        }

        /// <summary>
        ///类型 CloneCommandResult 的 Accessor 对象 将用于访问静态成员。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// 为现有的实例创建新的 CloneCommandResult_Accessor 封装
        ///</summary>
        public static new CloneCommandResult_Accessor AttachShadow(object instance)
        {
            // The instance is bound to the resolved CloneCommandResult type.
            return new CloneCommandResult_Accessor(new PrivateObject(instance, m_privateType));
        }

        /// <summary>
        ///函数 "public DORLEDEX.Mercurial.HgResult get_ExitCode()" 的 Accessor
        ///</summary>
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                // Empty type and value arrays select the parameterless get_ExitCode.
                Type[] ParamTypes = new Type[] {
                };
                System.Object[] ParamValues = new System.Object[] {
                };
                return (HgResult)m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues);
            }
        }
    }
}
