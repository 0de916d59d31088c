/*
 * Plain data holder for a category with tree-shaped fields (ParentId, Depth, ChildCount) and
 * counters; nothing here keeps them consistent with each other.
 */
using System;

namespace LorraLia.Data.Models
{
    public class Category
    {


        public long CategoryId { get; set; }

        public long ParentId { get; set; }

        public long OwnerId { get; set; }

        public string TenantTypeId { get; set; }

        public string CategoryName { get; set; }

        public string Description { get; set; }

        public long DisplayOrder { get; set; }

        public int Depth { get; set; }

        public int ChildCount { get; set; }

        public int ItemCount { get; set; }

        public long FeaturedItemId { get; set; }

        public DateTime DateCreated { get; set; }



    }
}
