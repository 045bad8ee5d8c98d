/*
 * Value types that hold setup records as raw text: Btns for one button, Files for one file-action
 * entry, Programs for one program with its own buttons.
 */
using System;

namespace Home_Control_Setup
{
    public struct Btns
    {
        public string Name;
        public string Image;
        /// <summary>
        /// Positions stay text, so callers must parse them before using them as numbers.
        /// </summary>
        public string PosX;
        public string PosY;
        public string Type;
        public string Command;
        public string Par1;
        public string Par2;
    }

    public struct Files
    {
        public string Name;
        public string ActionType;
        public string PlayCMD;
        public string EnqueCMD;
        public string PlayerPath;
        public string SearchFolder;
        public string FileExt;
        public string UpdateOnStart;
    }

    public struct Programs
    {
        public string ProgramName;
        public string ProgramImagePath;
        public string ProgramClassName;
        public string ProgramWindowName;
        public string ProgramPath;
        public string ProgramCMDPath;
        /// <summary>
        /// Null in a default Programs value; copying the struct shares this array.
        /// </summary>
        public Btns[] Btn;
    }
}
