/*
 * Works out which edit commands (copy, paste, cut, duplicate) are enabled for the object type
 * selected in the explorer tree. The type fixes copy, cut and duplicate, and two of the types
 * defer to the caller's flags. Paste is then decided by the selected profile from the types of the
 * selected node and of the node held for copy or cut. Any exception is logged, and an all-disabled
 * result is returned.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using log4net;
using System;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    public class ETCCopyPasteCutDuplicateGUIHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ETCCopyPasteCutDuplicateGUIHelper));

        public ETCCopyPasteCutDuplicateGUIHelper()
        {
        }

        public CopyPasteCutDuplicateGUIResult UpdateValues(ObjektTypes mySelectedType, Profile mySelectedProfile, TreeNode myCopyAndCutTreeNode, bool copyMesswerts, bool copyDeviceReport)
        {
            try
            {
                bool copyResult = false;
                bool pasteResult = false;
                bool cutResult = false;
                bool duplicateResult = false;

                // For measurements and device reports, copy and duplicate follow the caller's
                // flags, while cut is always allowed.
                if (mySelectedType == ObjektTypes.Measurement)
                {
                    // * Meassuring value *
                    copyResult = copyMesswerts;
                    pasteResult = false;
                    cutResult = true;
                    duplicateResult = copyMesswerts;
                }
                else if (mySelectedType == ObjektTypes.ReportDevice)
                {
                    // * Device report *
                    copyResult = copyDeviceReport;
                    pasteResult = false;
                    cutResult = true;
                    duplicateResult = copyDeviceReport;
                }
                else if (mySelectedType == ObjektTypes.TEST_OBJECT_FILE || mySelectedType == ObjektTypes.TEST_SEQUENCE)
                {
                    // * Disable all *
                    copyResult = false;
                    pasteResult = false;
                    cutResult = false;
                    duplicateResult = false;
                }
                else if (mySelectedType == ObjektTypes.PROFILE_BLOCK)
                {
                    // * Profiles *
                    copyResult = false;
                    cutResult = false;
                    duplicateResult = false;
                }
                else
                {
                    // * Everything is allowed *
                    copyResult = true;
                    cutResult = true;
                    duplicateResult = true;
                }

                // * Check Copy and cut nodes *
                if (myCopyAndCutTreeNode == null)
                {
                    // Nothing is copyed or cutted, no paste
                    pasteResult = false;
                }
                else
                {
                    // get the result
                    pasteResult = mySelectedProfile.GetLogic(mySelectedType, (ObjektTypes)myCopyAndCutTreeNode.ImageIndex);
                }

                // Paste reads the held node's ImageIndex as an ObjektTypes value, so tree image
                // indices must match the enum values. A null profile while a node is held throws,
                // which falls into the catch below.
                return new CopyPasteCutDuplicateGUIResult(copyResult, pasteResult, cutResult, duplicateResult);
            }
            catch (Exception e)
            {
                log.Error(e);
                // Everything disabled is the fallback, so a failure never enables a command.
                return new CopyPasteCutDuplicateGUIResult(false, false, false, false);
            }
        }
    }

    /// <summary>
    /// Carries the four enable flags back to the caller; the parameterless constructor leaves all
    /// four false.
    /// </summary>
    public class CopyPasteCutDuplicateGUIResult
    {
        public bool Copy { get; set; }
        public bool Paste { get; set; }
        public bool Cut { get; set; }
        public bool Duplicate { get; set; }

        public CopyPasteCutDuplicateGUIResult()
        {

        }

        public CopyPasteCutDuplicateGUIResult(bool copy, bool paste, bool cut, bool duplicate)
        {
            Copy = copy;
            Paste = paste;
            Cut = cut;
            Duplicate = duplicate;
        }
    }
}
