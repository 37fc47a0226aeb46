namespace Syvador.Silverlight.Core.Model
{
    public enum СостояниеМеста
    {
        Свободно,
        Занято,
        Выбрано,
        Забронировано,
        Валидировано,
        ВалидированоСОшибками,
        ВалидированоСОШибками2,
        /// <summary>
        /// The explicit 10 leaves a gap, so values 7 to 9 name no state.
        /// </summary>
        УголСекции = 10,
    }
}
