/*
 * Holds one settable option: the syllabus storage bucket name.
 */
namespace GARROLIX.Instruction.Application
{
  public class S3Config
  {
    public string SyllabusStorageBucketName { get; set; }
  }
}
