/*
 * Declares ShopBuyType with one member, BuyItem, whose value is 2.
 */
namespace com.simple.proto {
  
  public enum ShopBuyType {
    BuyItem = 2
  }
  
}
