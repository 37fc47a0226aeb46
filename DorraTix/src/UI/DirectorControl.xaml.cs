/*
 * Fills the control's Grid with one text row for each figure of each event. The constructor and
 * every ProductionId assignment request events, parse them, and sort them with the newest Start
 * first and then by Description. InitEvents turns each event into four rows. Rows are only ever
 * appended, and _currentRowIndex, starting at 1, tracks the next free row across all fetches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SyvadorSilverlight;
using SyvadorSilverlight.DataItem;
using DorraTix.Api;
using DorraTix.Types;

namespace DorraTix.UI;

public partial class DirectorControl
{
    public DirectorControl()
    {
        this.InitializeComponent();

        // _productionId has not been assigned yet at this point, so this request is made with a
        // null production id.
        ApiType.DirectorEvents.Get(productionId: _productionId,
            f: events => Dispatcher.Invoke(f: () => InitEvents(events: events
                .Select(e=>e.Parse())
                .OrderByDescending(e => e.Start).ThenBy(e => e.Description).ToList())));
    }

    private string _productionId;

    public string ProductionId
    {
        set
        {
            _productionId = value;

            // Each assignment starts another fetch. Rows from earlier fetches stay in place, and
            // the new rows go below them.
            ApiType.DirectorEvents.Get(productionId: _productionId,
                f: events => Dispatcher.Invoke(f: () => InitEvents(events: events
                    .Select(e=>e.Parse())
                    .OrderByDescending(e => e.Start).ThenBy(e => e.Description).ToList())));
        } 
    }

    /// <summary>
    /// Each event yields four rows, one per status label, with the figure taken from Sold,
    /// OriginalPrice, Incoming and ReturnAmount in that order. Three events give 12 rows.
    /// </summary>
    void InitEvents(IList<DirectorReportTypes.Event> events)
    {
        foreach (var e in events)
        {
            AddRow(
                eventId: e.EventId,
                eventDate: e.Start,
                eventHall: e.Hall,
                eventDescription: e.Description,
                sold: e.Sold,
                status: "Продан");

            AddRow(
                eventId: e.EventId,
                eventDate: e.Start,
                eventHall: e.Hall,
                eventDescription: e.Description,
                sold: e.OriginalPrice,
                status: "Заказан");

            AddRow(
                eventId: e.EventId,
                eventDate: e.Start,
                eventHall: e.Hall,
                eventDescription: e.Description,
                sold: e.Incoming,
                status: "Зачислено");

            AddRow(
                eventId: e.EventId,
                eventDate: e.Start,
                eventHall: e.Hall,
                eventDescription: e.Description,
                sold: e.ReturnAmount,
                status: "Возвращен");
        }
    }

    /// <summary>
    /// AddRow never fills row 0. Since one RowDefinition is added per row, the indices line up only
    /// if the Grid already holds one row definition before the first call.
    /// </summary>
    private int _currentRowIndex = 1;

    void AddRow(string eventId, DateTime eventDate, string eventHall, string eventDescription, string sold, string status)
    {
        Grid.RowDefinitions.Add(item: new RowDefinition {Height = GridLength.Auto});

        AddCell(item: eventId, rowIndex: _currentRowIndex, columnIndex: 0);
        // The format gives the day without a leading zero, a two-digit month, a four-digit year,
        // two spaces, and then the time in 24-hour form.
        AddCell(item: eventDate.ToString(format: "d.MM.yyyy  HH:mm"), rowIndex: _currentRowIndex, columnIndex: 1);
        AddCell(item: eventHall, rowIndex: _currentRowIndex, columnIndex: 2);
        AddCell(item: eventDescription, rowIndex: _currentRowIndex, columnIndex: 3);
        AddCell(item: sold, rowIndex: _currentRowIndex, columnIndex: 4);
        AddCell(item: status, rowIndex: _currentRowIndex, columnIndex: 5);

        _currentRowIndex++;
    }

    void AddCell(string item, int rowIndex, int columnIndex)
    {
        var textBlock = new TextBlock
        {
            Text = item
        };
        Grid.Children.Add(item: textBlock);
        Grid.SetColumn(element: textBlock, value: columnIndex);
        Grid.SetRow(element: textBlock, value: rowIndex);
    }

    void Event_OnClick(object sender, RoutedEventArgs args)
    {
        new ReportOperationsControl
        {
            ProductionId = _productionId,
            EventId = (sender as HyperlinkButton)?.Content as string
        }.OpenWindow();
    }
}
