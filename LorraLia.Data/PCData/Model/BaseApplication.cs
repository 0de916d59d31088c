/*
 * Entity Framework entity mapped to the BaseApplication table. Id is a database-generated identity
 * key; AppId, Name, Url and Vision are plain columns.
 */
namespace LorraLia.Data.PCData.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("BaseApplication")]
    public class BaseApplication
    {
        /// <summary>
        /// 应用ID
        /// </summary>
          [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        public int AppId { get; set; }
        /// <summary>
        /// 应用名称
        /// </summary>
        public string Name { get; set; }
        public string Url { get; set; }
        public string Vision { get; set; }
    }
}
