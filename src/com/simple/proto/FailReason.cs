/*
 * Declares FailReason, whose only member, Success, has the value 0.
 */
namespace com.simple.proto {
  
  public enum FailReason {
    Success = 0
  }
  
}
