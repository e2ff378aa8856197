namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает поиск масла
    /// </summary>
    public sealed class OilSearch
    {
        /// <summary>
        /// Производитель
        /// </summary>
        public string oil_manufacture { get; set; }

        /// <summary>
        /// Тип
        /// </summary>
        public string oil_type { get; set; }

        /// <summary>
        /// Вязкость
        /// </summary>
        public string oil_viscosity { get; set; }

        /// <summary>
        /// Тип масла
        /// </summary>
        public int type_id { get; set; }

        /// <summary>
        /// Brand, ModelName, OilType and Step are not used by the is_ checks below, which look only
        /// at the three oil_ fields.
        /// </summary>
        public string Brand { get; set; }

        public string ModelName { get; set; }

        public string OilType { get; set; }

        public ShowOilBtnModel Step { get; set; }

        /// <summary>
        /// Nullable, so no value is distinct from zero.
        /// </summary>
        public int? total_srt { get; set; }

        public OilSearch()
        {
        }

        // Производитель указан
        public bool is_oil_manufacture() { return !string.IsNullOrWhiteSpace(oil_manufacture); }
        // Тип указан
        public bool is_oil_type() { return !string.IsNullOrWhiteSpace(oil_type); }
        // Вязкость указана
        public bool is_oil_viscosity() { return !string.IsNullOrWhiteSpace(oil_viscosity); }
    }

}
