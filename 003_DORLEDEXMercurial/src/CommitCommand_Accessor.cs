/*
 * Gives unit tests reflective access to DORLEDEX.Mercurial.CommitCommand. The static constructor
 * binds a PrivateType by name, and that type serves CreateCommand and two static string fields. An
 * instance wraps a PrivateObject, and GetCommandResult, ToString and the Message property forward
 * by name to that object.
 */
namespace DORLEDEX.Mercurial {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.IO;
    using System.Diagnostics;
    
    
    /// <summary>
    ///CommitCommand_Accessor の概要の説明
    ///警告: この `CommitCommand_Accessor` クラスは、単体テストによる使用のみを対象にしています。
    ///メソッド名やシグネチャに変更が発生すると、
    ///適宜キャストのフォームを修正する必要があります。
    //    尚、異なる言語で記述された単体テスト プロジェクトによっては、
    ///異なる方法でプライベート アクセサーが実装されている可能性があります。
    //    この結果、このクラスをビルドできないか、
    //    使用できない可能性があります。
    [ShadowingAttribute("DORLEDEX.Mercurial.CommitCommand")]
    public class CommitCommand_Accessor : HgCommandBase_Accessor {
        
        /// <summary>
        /// Hides the base accessor's static field of the same name, so the name resolves to
        /// CommitCommand within this class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static CommitCommand_Accessor() {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.CommitCommand");
        }
        
        public CommitCommand_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static CommitCommand_Accessor AttachShadow(object target) {
            return new CommitCommand_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The two-slot type array, DirectoryInfo then string, picks the CreateCommand overload
        /// that takes a repository and a message.
        /// </summary>
        [ShadowingAttribute("CreateCommand@2")]
        public static CommitCommand CreateCommand(System.IO.DirectoryInfo repository, string message) {
            System.Type[] paramTypes = new System.Type[2];
            object[] parameters = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(string);
            parameters[0] = repository;
            parameters[1] = message;
            return ((CommitCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, parameters)));
        }
        
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.Diagnostics.Process);
            parameters[0] = hgProcess;
            // Forwards to the target's GetCommandResult, so a test can supply the Process and
            // inspect the resulting IHgCommandResult.
            return ((IHgCommandResult)(this.m_privateObject.Invoke("GetCommandResult", paramTypes, parameters)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString() {
            System.Type[] paramTypes = new System.Type[0];
            object[] parameters = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Message is a string property reached through its get_Message and set_Message methods by
        /// name.
        /// </summary>
        [ShadowingAttribute("Message")]
        public string Message {
            [ShadowingAttribute("get_Message@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Message", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Message@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(string);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Message", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// CommitMessageMissingException is read as a static string field, not an exception type,
        /// so a test can compare it with the text of a thrown exception without holding a command
        /// instance.
        /// </summary>
        [ShadowingAttribute("CommitMessageMissingException")]
        public static string CommitMessageMissingException {
            get {
                return ((string)(m_privateType.GetStaticField("CommitMessageMissingException")));
            }
        }
        
        [ShadowingAttribute("CommandText")]
        public static string CommandText {
            get {
                // The CommandText field is read on each get through GetStaticField.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
