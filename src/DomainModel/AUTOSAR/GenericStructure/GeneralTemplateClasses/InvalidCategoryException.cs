using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
  /// <summary>The category of an element is empty or not one of its valid categories.</summary>
  public class InvalidCategoryException : EntityFoundationException
  {
    /// <summary />
    public InvalidCategoryException(RawMessage rawMessage) : base(rawMessage) { }
  }
}
