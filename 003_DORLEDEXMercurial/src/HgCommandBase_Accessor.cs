/*
 * Provides the shared reflective accessor for DORLEDEX.Mercurial.HgCommandBase. The command
 * accessors in this namespace derive from it. It derives from BaseShadow, which stores the
 * PrivateObject in m_privateObject, and every instance member here forwards by name through that
 * field. Derived accessors reuse the inherited option properties, and they override
 * GetCommandResult and ToString so that one wrapped object serves both layers. The static
 * PrivateType here is used only by members declared in this class, such as CommandBaseFormat.
 */
namespace DORLEDEX.Mercurial {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.IO;
    using System.Diagnostics;
    
    
    /// <summary>
    ///HgCommandBase_Accessor の概要の説明
    ///警告: この `HgCommandBase_Accessor` クラスは、単体テストによる使用のみを対象にしています。
    ///メソッド名やシグネチャに変更が発生すると、
    ///適宜キャストのフォームを修正する必要があります。
    //    尚、異なる言語で記述された単体テスト プロジェクトによっては、
    ///異なる方法でプライベート アクセサーが実装されている可能性があります。
    //    この結果、このクラスをビルドできないか、
    //    使用できない可能性があります。
    [ShadowingAttribute("DORLEDEX.Mercurial.HgCommandBase")]
    public class HgCommandBase_Accessor : BaseShadow, IHgCommand_Accessor {
        
        /// <summary>
        /// Holds the reflected HgCommandBase type. Derived accessors declare their own field with
        /// this name, so this one is seen only by code in this class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static HgCommandBase_Accessor() {
            // Loaded by assembly and type name as strings, before any static member of this class
            // is first used.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.HgCommandBase");
        }
        
        /// <summary>
        /// Passes the PrivateObject to BaseShadow. The derived accessors call this through their
        /// own constructors, so the option properties below act on whatever object they wrap.
        /// </summary>
        public HgCommandBase_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing command object, binding member lookups to the HgCommandBase type.
        /// </summary>
        public static HgCommandBase_Accessor AttachShadow(object target) {
            return new HgCommandBase_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Virtual, so a derived accessor can override it. Called through a reference typed as this
        /// base accessor, it still runs the derived forwarder, and both reach the same wrapped
        /// object.
        /// </summary>
        [ShadowingAttribute("GetCommandResult@1")]
        public virtual IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.Diagnostics.Process);
            parameters[0] = hgProcess;
            return ((IHgCommandResult)(this.m_privateObject.Invoke("GetCommandResult", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Returns the wrapped command's text rather than the accessor's type name.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString() {
            System.Type[] paramTypes = new System.Type[0];
            object[] parameters = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", paramTypes, parameters)));
        }
        
        [ShadowingAttribute("Debug")]
        public bool Debug {
            [ShadowingAttribute("get_Debug@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The returned object is unboxed to bool. Debug, Traceback, Time, Profile,
                // Interactive and VerboseOutput all follow this pattern, each with its own get_
                // and set_ call.
                return ((bool)(this.m_privateObject.Invoke("get_Debug", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Debug@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Debug", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Traceback")]
        public bool Traceback {
            [ShadowingAttribute("get_Traceback@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_Traceback", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Traceback@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Traceback", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Time")]
        public bool Time {
            [ShadowingAttribute("get_Time@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_Time", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Time@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Time", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Profile")]
        public bool Profile {
            [ShadowingAttribute("get_Profile@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_Profile", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Profile@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Profile", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Interactive")]
        public bool Interactive {
            [ShadowingAttribute("get_Interactive@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_Interactive", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Interactive@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Interactive", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("VerboseOutput")]
        public bool VerboseOutput {
            [ShadowingAttribute("get_VerboseOutput@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_VerboseOutput", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_VerboseOutput@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_VerboseOutput", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Repository is reached through get_Repository and set_Repository, which take and return a
        /// DirectoryInfo.
        /// </summary>
        [ShadowingAttribute("Repository")]
        public System.IO.DirectoryInfo Repository {
            [ShadowingAttribute("get_Repository@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((System.IO.DirectoryInfo)(this.m_privateObject.Invoke("get_Repository", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Repository@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.IO.DirectoryInfo);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Repository", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("CommandBaseFormat")]
        public static string CommandBaseFormat {
            get {
                // CommandBaseFormat is a static field of HgCommandBase, read on each get. This
                // getter uses this class's own PrivateType, so it reads the base type's field even
                // when reached through a derived accessor.
                return ((string)(m_privateType.GetStaticField("CommandBaseFormat")));
            }
        }
    }
}
