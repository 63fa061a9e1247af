namespace WFP
{
    /// <summary>
    /// A filter's name and description, as WFP's display data holds them.
    /// </summary>
    public class DisplayData
    {
        private string __Name;
        private string __Description;

        public DisplayData(string name, string description)
        {
            __Name = name;
            __Description = description;
        }

        public string Name
        {
            get => __Name;
        }

        public string Description
        {
            get => __Description;
        }
    }
}
