/*
 * Supplies values for calculated grid cells by mapping a cell's CallFunction name to a handler.
 * The only handler looks up the row's account, shows "-" for accumulative accounts, and otherwise
 * builds a selection calculator for that account, runs it and formats its selection size.
 */
using System;
using System.Collections.Generic;
using LantaVio;
using Torbeto.FoundationTypes.Read.Domain;
using Torbeto.Domain;

public class SlcCalculationCells : IFieldRefresh
{
    protected Dictionary<String, CalcCellValue> listValueFunctions;

    private ISelectionCalculatorBuilder _ISelectionCalculatorBuilder;
    public SlcCalculationCells(ISelectionCalculatorBuilder selectionCalculatorBuilder)
    {
        // Adding an entry here exposes another handler by name to CalcCellValue.
        listValueFunctions = new Dictionary<String, CalcCellValue>()
                {
                    {"CalculateSelectionSize", CalculateSelectionSize},
                };
        _ISelectionCalculatorBuilder = selectionCalculatorBuilder;
    }

    public String CalculateSelectionSize(CellAttributes cellAttributes)
    {
        var account= (Account)Torbeto.Domain.Repositories.AccountRepository.Find(cellAttributes.RowId);
        if (account.Accumulative)
            return "-";
        var selectionCalculator = _ISelectionCalculatorBuilder.Create(account);
        selectionCalculator.Calculate();
        return FormatStrings.ToNumber((int?)FormatStrings.RndAmount(selectionCalculator.SelectionSize, 0), "-");
    }

    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        // An unknown CallFunction throws KeyNotFoundException from the dictionary indexer.
        return listValueFunctions[attributes.CallFunction];
    }
}
