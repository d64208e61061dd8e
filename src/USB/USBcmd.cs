namespace DIN2.USB
{
    /// <summary>
    /// Пакет команд обрабатываемых прибором.
    /// </summary>
    public enum USBcmd : byte
    {
        /// <summary> Нет команд. </summary>
        Nothing = 0x00,
        /// <summary> Послать Screenshot. </summary>
        rdTFT,
        /// <summary> Запросить данные EEPROM. </summary>
        rdEEPROM,
        /// <summary> Запросить данные Flash. </summary>
        rdFlash,
        /// <summary> Запросить данные с хвоста архива EE. </summary>
        rdTailEE,
        /// <summary> Запросить данные с хвоста архива FM. </summary>
        rdTailFM,
        /// <summary> Запросить данные с счётчика EE. </summary>
        rdCntEE,
        /// <summary> Запросить данные с счётчика FM. </summary>
        rdCntFM,
        /// <summary> Запросить названия Объектов. </summary>
        rdObjects,
        /// <summary> Записать названия Объектов. </summary>
        wrObjects,
        /// <summary> Сброс. </summary>
        reset
    }
}
