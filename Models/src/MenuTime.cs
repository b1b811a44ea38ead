using System;

namespace Models
{
    /// <summary>
    /// A menu period of the business day and its start and end time.
    /// </summary>
    public class MenuTime
    {
        public string Name { get; set; }
        public MenuTimeEnum MenuType { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }

        public MenuTime(string name, MenuTimeEnum menuType, TimeSpan startTime, TimeSpan endTime)
        {
            Name = name;
            MenuType = menuType;
            StartTime = startTime;
            EndTime = endTime;
        }
    }
}
