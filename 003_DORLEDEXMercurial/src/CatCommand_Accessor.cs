/*
 * Lets unit tests create and inspect DORLEDEX.Mercurial.CatCommand through reflection. The static
 * constructor binds a PrivateType by name. That type serves CreateCommand and the CommandText
 * field. An instance wraps a PrivateObject, and its overrides and properties forward by name to
 * that object. The wrapped members are the result builder, ToString, and the Decode, OutputFormat,
 * IncludePattern, ExcludePattern and Revision settings. Every call builds matching type and
 * argument arrays, and the type array picks the member's signature.
 */
namespace DORLEDEX.Mercurial {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.IO;
    using System.Diagnostics;
    
    
    /// <summary>
    ///CatCommand_Accessor の概要の説明
    ///警告: この `CatCommand_Accessor` クラスは、単体テストによる使用のみを対象にしています。
    ///メソッド名やシグネチャに変更が発生すると、
    ///適宜キャストのフォームを修正する必要があります。
    //    尚、異なる言語で記述された単体テスト プロジェクトによっては、
    ///異なる方法でプライベート アクセサーが実装されている可能性があります。
    //    この結果、このクラスをビルドできないか、
    //    使用できない可能性があります。
    [ShadowingAttribute("DORLEDEX.Mercurial.CatCommand")]
    public class CatCommand_Accessor : HgCommandBase_Accessor {
        
        /// <summary>
        /// Hides HgCommandBase_Accessor's static field of the same name, so inside this class the
        /// name resolves to the CatCommand type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static CatCommand_Accessor() {
            // The type is found only by its string name when the class is first used, so a rename
            // shows up as a failure at run time, not at build time.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CatCommand");
        }
        
        public CatCommand_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps a CatCommand the test already holds, binding the PrivateObject to the CatCommand
        /// type for member lookups.
        /// </summary>
        public static CatCommand_Accessor AttachShadow(object target) {
            return new CatCommand_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("CreateCommand@1")]
        public static CatCommand CreateCommand(System.IO.DirectoryInfo repository) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            parameters[0] = repository;
            // The returned object is cast to CatCommand, so the test gets a real instance it can
            // later wrap with AttachShadow.
            return ((CatCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Overrides the virtual forwarder in HgCommandBase_Accessor; both reach the target's
        /// GetCommandResult through m_privateObject.
        /// </summary>
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.Diagnostics.Process);
            parameters[0] = hgProcess;
            return ((IHgCommandResult)(this.m_privateObject.Invoke("GetCommandResult", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Overriding ToString makes the accessor report the wrapped command's text instead of its
        /// own type name.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString() {
            System.Type[] paramTypes = new System.Type[0];
            object[] parameters = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", paramTypes, parameters)));
        }
        
        [ShadowingAttribute("Decode")]
        public bool Decode {
            [ShadowingAttribute("get_Decode@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The returned object is unboxed to bool; each get or set is its own reflection
                // call on the live target.
                return ((bool)(this.m_privateObject.Invoke("get_Decode", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Decode@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Decode", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// OutputFormat, IncludePattern, ExcludePattern and Revision are string properties. Each is
        /// read through its get_ method and written through its set_ method by name, and a null set
        /// is passed on to the target as is.
        /// </summary>
        [ShadowingAttribute("OutputFormat")]
        public string OutputFormat {
            [ShadowingAttribute("get_OutputFormat@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_OutputFormat", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_OutputFormat@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(string);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_OutputFormat", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("IncludePattern")]
        public string IncludePattern {
            [ShadowingAttribute("get_IncludePattern@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_IncludePattern", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_IncludePattern@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(string);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_IncludePattern", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("ExcludePattern")]
        public string ExcludePattern {
            [ShadowingAttribute("get_ExcludePattern@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_ExcludePattern", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_ExcludePattern@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(string);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_ExcludePattern", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Revision")]
        public string Revision {
            [ShadowingAttribute("get_Revision@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Revision", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Revision@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(string);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Revision", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("CommandText")]
        public static string CommandText {
            get {
                // Read from a static field of the target each time, so no CatCommand instance is
                // needed.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
