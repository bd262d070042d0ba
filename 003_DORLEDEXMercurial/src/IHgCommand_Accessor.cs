using DORLEDEX.Mercurial;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Diagnostics;
using System.IO;
namespace DORLEDEX.Mercurial
{
    /// <summary>
    ///IHgCommand 的 Accessor
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.IHgCommand")]
    public interface IHgCommand_Accessor
    {

        /// <summary>
        ///函数 "public string ToString()" 的 Accessor
        ///</summary>
        [ShadowingAttribute("ToString@0")]
        string ToString();

        // 属性: 

        /// <summary>
        ///函数 "public bool get_Debug()" 的 Accessor(属性 Debug 的 Getter)
        ///</summary>
        [ShadowingAttribute("Debug")]
        bool Debug
        {
            // Each switch below shadows a getter/setter pair. The getter is marked @0 because it
            // takes no arguments.
            [ShadowingAttribute("get_Debug@0")]
            get;
            // Setters are marked @1 for their single value parameter. The count must match the
            // shadowed method or the member is not matched.
            [ShadowingAttribute("set_Debug@1")]
            set;
        }

        /// <summary>
        ///函数 "public bool get_Traceback()" 的 Accessor(属性 Traceback 的 Getter)
        ///</summary>
        [ShadowingAttribute("Traceback")]
        bool Traceback
        {
            // This follows the same get/set pattern as Debug. Only the shadowed property name
            // changes.
            [ShadowingAttribute("get_Traceback@0")]
            get;
            [ShadowingAttribute("set_Traceback@1")]
            set;
        }

        /// <summary>
        ///函数 "public bool get_Time()" 的 Accessor(属性 Time 的 Getter)
        ///</summary>
        [ShadowingAttribute("Time")]
        bool Time
        {
            [ShadowingAttribute("get_Time@0")]
            get;
            [ShadowingAttribute("set_Time@1")]
            set;
        }

        /// <summary>
        ///函数 "public bool get_Profile()" 的 Accessor(属性 Profile 的 Getter)
        ///</summary>
        [ShadowingAttribute("Profile")]
        bool Profile
        {
            [ShadowingAttribute("get_Profile@0")]
            get;
            [ShadowingAttribute("set_Profile@1")]
            set;
        }

        /// <summary>
        ///函数 "public bool get_Interactive()" 的 Accessor(属性 Interactive 的 Getter)
        ///</summary>
        [ShadowingAttribute("Interactive")]
        bool Interactive
        {
            [ShadowingAttribute("get_Interactive@0")]
            get;
            [ShadowingAttribute("set_Interactive@1")]
            set;
        }

        /// <summary>
        ///函数 "public bool get_VerboseOutput()" 的 Accessor(属性 VerboseOutput 的 Getter)
        ///</summary>
        [ShadowingAttribute("VerboseOutput")]
        bool VerboseOutput
        {
            // This follows the same get/set pattern as the other switches, under the name
            // VerboseOutput.
            [ShadowingAttribute("get_VerboseOutput@0")]
            get;
            [ShadowingAttribute("set_VerboseOutput@1")]
            set;
        }

        /// <summary>
        ///函数 "public DirectoryInfo get_Repository()" 的 Accessor(属性 Repository 的 Getter)
        ///</summary>
        [ShadowingAttribute("Repository")]
        DirectoryInfo Repository
        {
            // Repository is read-only here: tests can inspect the working directory but cannot
            // replace it through this interface.
            [ShadowingAttribute("get_Repository@0")]
            get;
        }

        // 签名 GetCommandResult(System.Diagnostics.Process) 的方法 。

        /// <summary>
        ///函数 "public IHgCommandResult GetCommandResult(Process hgProcess)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("GetCommandResult@1")]
        IHgCommandResult GetCommandResult(Process hgProcess);
    }
}
