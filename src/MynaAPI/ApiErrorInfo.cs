/*
 * Holds one API error: a numeric code, a title, detail text and a list of individual messages.
 */
using System.Text.Json;

namespace MynaAPI
{
  public class ApiErrorInfo
  {
    public int ErrorCode { get; set; }
    public string ErrorTitle { get; set; }
    public string ErrorDetail { get; set; }
    public string[] Errors { get; set; }
  }
}
