/*
 * Gathers static helpers that take and return plain object values and cast them to their real
 * types inside: reading patient fields, reaching and filling DataTable rows, counting a patient
 * list, showing errors, logging, starting a process and preparing the advanced search dialog. A
 * value of the wrong type fails at its cast with InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.Entity;
using DevExpress.Utils.Drawing;
namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 心脏手术患者-康复治疗情况表
    /// </summary>
    public partial class FrmHeartPatient : BaseDock
    {
        internal static object GetEeg72(object info)
        {
            // A null info passes the cast but then throws NullReferenceException when the property
            // is read; the other getters behave the same.
            return ((HeartPatientInfo)info).Eeg72;
        }

        internal static object GetSixMonthNeuroStatus(object info)
        {
            return ((HeartPatientInfo)info).SixMonthNeuroStatus;
        }

        internal static object GetNote(object info)
        {
            return ((HeartPatientInfo)info).Note;
        }

        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Add throws ArgumentException if the row already belongs to a table, so pass rows made by
        /// this table's NewRow.
        /// </summary>
        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        internal static int GetListCount(object list)
        {
            return ((List<HeartPatientInfo>)list).Count;
        }

        internal static DialogResult ShowError(object message)
        {
            return MessageDxUtil.ShowError((string)message);
        }

        internal static object StartProcess(object fileName)
        {
            // May return null when no new process is started, for example when an already running
            // program opens the file.
            return Process.Start((string)fileName);
        }

        internal static void LogError(object message)
        {
            LogTextHelper.Error(message);
        }

        internal static object GetExceptionMessage(object ex)
        {
            return ((Exception)ex).Message;
        }

        internal static object GetFieldTypeList(object bll)
        {
            return ((BaseBLL<HeartPatientInfo>)bll).GetFieldTypeList();
        }

        internal static void SetFieldTypeTable(object dlg, object table)
        {
            ((FrmAdvanceSearch)dlg).FieldTypeTable = (DataTable)table;
        }

        internal static void SetSearchDisplayColumns(object dlg, object columns)
        {
            ((FrmAdvanceSearch)dlg).DisplayColumns = (string)columns;
        }

        internal static void AddConditionChanged(object dlg, object handler)
        {
            ((FrmAdvanceSearch)dlg).ConditionChanged += (FrmAdvanceSearch.ConditionChangedEventHandler)handler;
        }
    }
}
