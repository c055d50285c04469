/*
 * Script-callable web service that drives cell recalculation: the client passes a page key and a
 * cell index, and the page's CellsContext is resolved from the session. getCellAttributes returns
 * one cell's client attributes. getRelatedCellsValues recomputes values and returns them as
 * CellValue entries. A cell flagged RefreshAll recomputes every cell that has a CallFunction;
 * otherwise the trigger cell and its RelatedFields are walked recursively. functionNames is reset
 * at the start of each getRelatedCellsValues call so that IsFirstCall is set only on the first
 * cell met with each function name.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Collections.Generic;
using LantaVio;

namespace Torbeto.Service
{
    /// <summary>
    /// Summary description for CellService
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(CellValue))]
    [System.Web.Script.Services.GenerateScriptType(typeof(LantaVio.CellAttributes))]
    public class CellService : WebService
    {
        /// <summary>
        /// Must be created before refreshAll or getRelatedFieldsValues run, since both call
        /// Contains on it.
        /// </summary>
        private List<string> functionNames;
        [WebMethod(EnableSession = true)]
        [System.Web.Script.Services.ScriptMethod()]
        public CellAttributes getCellAttributes(string PageCellsKey, int index)
        {
            var cc = CellsContext.getInstance(PageCellsKey, Session);

            return cc.GetCellAttributes(index).getWebClientAtributes();
        }

        [WebMethod(EnableSession = true)]
        [System.Web.Script.Services.ScriptMethod()]
        public List<CellValue> getRelatedCellsValues(string PageCellsKey, int index)
        {
            var cc = CellsContext.getInstance(PageCellsKey, Session);
            var valuesList = new List<CellValue>();
            try
            {
                functionNames = new List<string>();
                var cell = cc.GetCellAttributes(index);

                if (cell.RefreshAll)
                {
                    valuesList = refreshAll(cc, index, valuesList);
                }
                else
                {
                    valuesList = getRelatedFieldsValues(cc, index, valuesList, 0);
                }

                return valuesList;
            }
            catch(Exception e)
            {
                // Any failure is rethrown with the inner exception's text appended to the message.
                throw new Exception("Related fields load error:" + e);
            }
        }

        /// <summary>
        /// The trigger cell is computed before all others. If its function reloads data, as a
        /// WriteData handler does, the cells read afterwards see the fresh data.
        /// </summary>
        private List<CellValue> refreshAll(CellsContext cc, int cellIndex, List<CellValue> valuesList)
        {
            var cell = cc.GetCellAttributes(cellIndex);
            #region Calc for the trigger cell
            if (!String.IsNullOrEmpty(cell.CallFunction))
            {
                if (!functionNames.Contains(cell.CallFunction))
                {
                    functionNames.Add(cell.CallFunction);
                    cell.IsFirstCall = true;
                }

                var returnValue = cell.GetCalculatedValue();
                if (returnValue != null)
                    valuesList.Add(new CellValue { Cell = cellIndex, Value = returnValue });
                // Reset right after the call, so the flag is true only during that one
                // calculation.
                cell.IsFirstCall = false;
            }
            #endregion Calc for the trigger cell

            #region Calc for other cells
            // The trigger cell is skipped so it is not computed twice, and cells without a
            // CallFunction are ignored.
            foreach (var cellItem in cc.CellsAttributes)
            {
                if (!String.IsNullOrEmpty(cellItem.Value.CallFunction)
                        && cellItem.Key != cellIndex)
                {
                    if (!functionNames.Contains(cellItem.Value.CallFunction))
                    {
                        functionNames.Add(cellItem.Value.CallFunction);
                        cellItem.Value.IsFirstCall = true;
                    }

                    var returnValue = cellItem.Value.GetCalculatedValue();
                    if (returnValue != null)
                        valuesList.Add(new CellValue { Cell = cellItem.Key, Value = returnValue });

                    cellItem.Value.IsFirstCall = false;
                }
            }
            #endregion Calc for other cells

            return valuesList;
        }


        private List<CellValue> getRelatedFieldsValues(CellsContext cc, int cellIndex, List<CellValue> valuesList, int level)
        {
            level++;
            // Stops chains of related fields nested 2000 calls deep.
            if (level == 2000)
                throw new Exception("Circular fields relation");

            var cell = cc.GetCellAttributes(cellIndex);

            // IsFieldUpdated marks cells on the current recursion path, so in a chain A→B→A the
            // second visit to A returns at once. Because the flag is cleared after each branch, a
            // cell reached through two separate branches is computed twice.
            if (cell.IsFieldUpdated)
                return valuesList;

            if (!functionNames.Contains(cell.CallFunction))
            {
                functionNames.Add(cell.CallFunction);
                cell.IsFirstCall = true;
            }
            cell.IsFieldUpdated = true;
            try
            {


            #region Calc for the cell

            if (!String.IsNullOrEmpty(cell.CallFunction))
            {
                var returnValue = cell.GetCalculatedValue();
                if (returnValue != null)
                    valuesList.Add(new CellValue { Cell = cellIndex, Value = returnValue });
            }
            #endregion Calc for the cell

            #region Calc for related fields
            if (cell.RelatedFields != null)
                foreach (var cellItem in cell.RelatedFields.indexes)
                {
                    valuesList = getRelatedFieldsValues(cc, cellItem, valuesList, level);
                }
            #endregion Calc for related fields
            }
            finally
            {
                // The flags are cleared even when a calculation throws, so later requests do not
                // find the cell marked as updated.
                cell.IsFieldUpdated = false;
                cell.IsFirstCall = false;
            }
            return valuesList;
        }
    }
}
