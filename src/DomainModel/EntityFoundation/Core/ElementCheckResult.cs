namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
  using System;

  using torneTec.ZalmeRa.Core;

  /// <summary>
  /// The result of a check. The default value is success; a failure carries the factories of its
  /// message and of the exception to throw. Converts to bool; <c>&amp;</c> keeps the first failure.
  /// </summary>
  public readonly struct ElementCheckResult : IEquatable<ElementCheckResult>
  {
    private readonly bool failed;

    private readonly Func<RawMessage> message;

    private readonly Func<Exception> exception;

    /// <summary>
    /// Initializes a failed result.
    /// </summary>
    /// <param name="message">Creates the message that tells of the failure.</param>
    /// <param name="exception">Creates the exception to throw for the failure.</param>
    public ElementCheckResult(Func<RawMessage> message, Func<Exception> exception)
    {
      this.failed = true;
      this.message = message;
      this.exception = exception;
    }

    /// <summary>Gets the successful result.</summary>
    public static ElementCheckResult Empty => default;

    /// <summary>Gets a failed result without message.</summary>
    public static ElementCheckResult False { get; } = new ElementCheckResult(null, () => new InvalidOperationException("The check failed."));

    /// <summary>Gets a value indicating whether the check succeeded.</summary>
    public bool IsValid => !failed;

    /// <summary>Gets the message of a failure (null on success).</summary>
    public RawMessage Message => failed ? message?.Invoke() : null;

    /// <summary>Gets the exception of a failure (null on success).</summary>
    public Exception Exception => failed ? (exception?.Invoke() ?? new InvalidOperationException(Message?.ToString() ?? "The check failed.")) : null;

    /// <summary>Converts to true on success.</summary>
    public static implicit operator bool(ElementCheckResult result) => result.IsValid;

    /// <summary>True on success.</summary>
    public static bool operator true(ElementCheckResult result) => result.IsValid;

    /// <summary>True on failure.</summary>
    public static bool operator false(ElementCheckResult result) => !result.IsValid;

    /// <summary>Combines two results: the first failure, else success.</summary>
    public static ElementCheckResult operator &(ElementCheckResult left, ElementCheckResult right) => left.failed ? left : right;

    /// <summary>Two results are equal when both succeed or both fail.</summary>
    public static bool operator ==(ElementCheckResult left, ElementCheckResult right) => left.failed == right.failed;

    /// <summary>Two results differ when one succeeds and the other fails.</summary>
    public static bool operator !=(ElementCheckResult left, ElementCheckResult right) => left.failed != right.failed;

    /// <inheritdoc />
    public bool Equals(ElementCheckResult other) => this == other;

    /// <inheritdoc />
    public override bool Equals(object obj) => obj is ElementCheckResult other && this == other;

    /// <inheritdoc />
    public override int GetHashCode() => failed.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => failed ? "Failed: " + Message : "Valid";
  }
}
