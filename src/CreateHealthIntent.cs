/*
 * Describes a member's activity answers. CreateHealthIntent holds a MemberId and a list of
 * CategoryDetail, each of which names a Category and lists ActivityDetail entries. The lists start
 * as null and must be assigned before items are added.
 */
using System.Collections.Generic;
using System.Web;

namespace LANRALIN
{
    public class ActivityDetail
    {
        public string WhatActivitiesCurrentlyDoing { get; set; }
        public string FrequencyInMonth { get; set; }
        public string HowDoYouTrackYourActivity { get; set; }
        public string DoYouTrackThese { get; set; }
    }

    public class CategoryDetail
    {
        public List<ActivityDetail> ActivityDetails { get; set; }
        public string Category { get; set; }
    }

    public class CreateHealthIntent
    {
        public string MemberId { get; set; }
        public List<CategoryDetail> CategoryDetails { get; set; }
        public string WhichPhone { get; set; }
        public string Source { get; set; }
    }
}
