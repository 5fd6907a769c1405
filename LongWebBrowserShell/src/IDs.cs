/*
 * Holds integer identifiers for the JS editor's menus, message bar, layout, element, action and
 * web commands as public constants. Nothing here computes or checks values; the constants are read
 * by name, with a small block at 33333–33337 and most others between 1020 and 1059.
 */
using System.Windows.Forms;

namespace LongWebBrowserShell
{
    class IDS
    {
        #region Js编辑器菜单

        /// <summary>
        /// Values in this block run from 33333 to 33337.
        /// </summary>
        public const int ID_JSEDITOR_JSTYPE = 33334;
        public const int ID_JSEDITOR_MSGBAR_CONTINERECORD = 33333;
        public const int ID_JSEDITOR_MSGBAR_CLOSEINFO = 33334;
        public const int ID_JSEDITOR_DATASOURCETEXT = 33335;
        public const int ID_JSEDITOR_TEXTSPAN = 33336;

        public const int ID_JSEDITOR_ENGINEVESION = 33337;

        /// <summary>
        /// The remaining identifiers are small integers, mostly in 1020–1059; IDR_MENUBAR is 1.
        /// </summary>
        public const int IDG_JSEDITOR_LAYCONTROL = 1045;
        public const int IDR_MENUBAR = 1;
        public const int IDR_NAVIBAR = 1034;

        /// <summary>
        /// The ACTION group is not sequential: its values are spread between 1022 and 1058, with
        /// names listed alphabetically rather than by value.
        /// </summary>
        public const int ID_JSEDITOR_ACTION_ACTIVEELMTDESCRIPTION = 1053;
        public const int ID_JSEDITOR_ACTION_CONTINERECORD = 1023;
        public const int ID_JSEDITOR_ACTION_COPYACTIVEELMTNAME = 1055;
        public const int ID_JSEDITOR_ACTION_COPYACTIVEELMTURL = 1054;
        public const int ID_JSEDITOR_ACTION_DELETECMD = 1024;

        public const int ID_JSEDITOR_ACTION_DOWNCMD = 1052;
        public const int ID_JSEDITOR_ACTION_JSPEOPERTY = 1048;
        public const int ID_JSEDITOR_ACTION_MODIFYACCOUNT = 1027;
        public const int ID_JSEDITOR_ACTION_PAUSERECORD = 1022;
        public const int ID_JSEDITOR_ACTION_RUNJS = 1026;
        public const int ID_JSEDITOR_ACTION_SETCYCLE = 1025;
        public const int ID_JSEDITOR_ACTION_SETCYCLE_END = 1047;
        public const int ID_JSEDITOR_ACTION_SETCYCLE_START = 1046;
        public const int ID_JSEDITOR_ACTION_SOURCE = 1058;
        public const int ID_JSEDITOR_ACTION_UPCMD = 1051;

        public const int ID_JSEDITOR_ACTION_WEBPAGEINFO = 1057;

        /// <summary>
        /// ELMT, LAYOUT and MODE values are interleaved with the other groups across 1020–1049, so
        /// a new value has to be checked against the whole class, not just its group.
        /// </summary>
        public const int ID_JSEDITOR_ELMT_INPUTOTHER = 1049;
        public const int ID_JSEDITOR_ELMT_INPUTPWD = 1043;
        public const int ID_JSEDITOR_ELMT_INPUTUSERNAME = 1040;
        public const int ID_JSEDITOR_ELMT_INPUTVALICODE = 1042;
        public const int ID_JSEDITOR_INFOLABEL_1 = 1033;
        public const int ID_JSEDITOR_LAYOUT_DOCKBOTTOM = 1030;
        public const int ID_JSEDITOR_LAYOUT_DOCKHIDE = 1031;
        public const int ID_JSEDITOR_LAYOUT_DOCKLEFT = 1028;
        public const int ID_JSEDITOR_LAYOUT_DOCKNO = 1032;
        public const int ID_JSEDITOR_LAYOUT_DOCKRIGHT = 1029;
        public const int ID_JSEDITOR_MODE_CREATENEW = 1020;
        public const int ID_JSEDITOR_MODE_MODIFY = 1021;

        public const int ID_JSEDITOR_SWITCHENGINE = 1059;

        /// <summary>
        /// WEBCMD values 1035–1038 are consecutive, with WAITTIME separately at 1050.
        /// </summary>
        public const int ID_JSEDITOR_WEBCMD_GOBACK = 1035;
        public const int ID_JSEDITOR_WEBCMD_GOFORWARD = 1036;
        public const int ID_JSEDITOR_WEBCMD_REFRESH = 1037;
        public const int ID_JSEDITOR_WEBCMD_URLEDIT = 1038;

        public const int ID_JSEDITOR_WEBCMD_WAITTIME = 1050;

        #endregion
    }
}
