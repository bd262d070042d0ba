using DORLEDEX.Mercurial;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
namespace DORLEDEX.Mercurial
{


    /// <summary>
    ///IHgCommandResult 的 Accessor
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.IHgCommandResult")]
    public interface IHgCommandResult_Accessor
    {
        // 属性: 

        /// <summary>
        ///函数 "System.String get_ResultData()" 的 Accessor(属性 ResultData 的 Getter)
        ///</summary>
        [ShadowingAttribute("ResultData")]
        string ResultData
        {
            // The number after @ is the parameter count of the shadowed method, so property
            // getters carry @0.
            [ShadowingAttribute("get_ResultData@0")]
            get;
        }

        /// <summary>
        ///函数 "System.String get_ErrorData()" 的 Accessor(属性 ErrorData 的 Getter)
        ///</summary>
        [ShadowingAttribute("ErrorData")]
        string ErrorData
        {
            [ShadowingAttribute("get_ErrorData@0")]
            get;
        }

        /// <summary>
        ///函数 "DORLEDEX.Mercurial.HgResult get_ExitCode()" 的 Accessor(属性 ExitCode 的 Getter)
        ///</summary>
        [ShadowingAttribute("ExitCode")]
        HgResult ExitCode
        {
            // Only a getter is shadowed, so tests can read the exit result but cannot assign it
            // through this interface.
            [ShadowingAttribute("get_ExitCode@0")]
            get;
        }
    }
}
