/*
 * Gives unit tests access to DORLEDEX.Mercurial.CatCommandResult by reflection. A static
 * PrivateType is bound once by name, and an instance wraps a PrivateObject whose members are
 * reached by name. The only member wrapped here is the ExitCode getter.
 */
namespace DORLEDEX.Mercurial {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///CatCommandResult_Accessor の概要の説明
    ///警告: この `CatCommandResult_Accessor` クラスは、単体テストによる使用のみを対象にしています。
    ///メソッド名やシグネチャに変更が発生すると、
    ///適宜キャストのフォームを修正する必要があります。
    //    尚、異なる言語で記述された単体テスト プロジェクトによっては、
    ///異なる方法でプライベート アクセサーが実装されている可能性があります。
    //    この結果、このクラスをビルドできないか、
    //    使用できない可能性があります。
    [ShadowingAttribute("DORLEDEX.Mercurial.CatCommandResult")]
    public class CatCommandResult_Accessor : HgCommandResultBase_Accessor {
        
        /// <summary>
        /// Hides the static field of the same name in HgCommandResultBase_Accessor, so this class
        /// resolves CatCommandResult.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static CatCommandResult_Accessor() {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CatCommandResult");
        }
        
        public CatCommandResult_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static CatCommandResult_Accessor AttachShadow(object target) {
            return new CatCommandResult_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Overrides the base accessor's ExitCode and forwards to the getter method on the wrapped
        /// result. The cast unboxes the returned object to HgResult. The property has no setter,
        /// because only get_ExitCode is shadowed.
        /// </summary>
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode {
            [ShadowingAttribute("get_ExitCode@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((HgResult)(this.m_privateObject.Invoke("get_ExitCode", paramTypes, parameters)));
            }
        }
    }
}
