/*
 * Wraps Unity IAP as a single-instance store for two consumable products. Awake publishes the
 * component through the static Instance, and Start begins initialization. Unity IAP answers
 * asynchronously through the IStoreListener callbacks, which fill the static controller fields
 * that every buy request checks first. A completed purchase of the second product sets the NoAds
 * preference and hides the NoAds object.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
 
public class IAP: MonoBehaviour, IStoreListener
{

    public static string PRODUCT_4_FOR = "for_fo";
    public static string PRODUCT_5_FIVE = "noads_no";

    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    public static IAP Instance { get; set; }


    void Awake()
    {
        Instance = this;
    }


    // Start is called before the first frame update
    void Start()
    {
        // The controller field is static and outlives this component, so a later instance does not
        // initialize again once OnInitialized has run.
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }

    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }
     

        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
       
        builder.AddProduct(PRODUCT_4_FOR, ProductType.Consumable);
        builder.AddProduct(PRODUCT_5_FIVE, ProductType.Consumable);

        // Initialize returns at once; the store reports back later through OnInitialized or
        // OnInitializeFailed on this object.
        UnityPurchasing.Initialize(this, builder);
    }

     private bool IsInitialized()
    {
        // Both fields must be set, and only OnInitialized sets them.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    public void Buy4Pur()
    {
        BuyProductID(PRODUCT_4_FOR);
    }
  
    public void BuyNoAds()
    {
        BuyProductID(PRODUCT_5_FIVE);
    }
    void BuyProductID(string productId)
    {
       
        if (IsInitialized())
        {
          
            Product product = m_StoreController.products.WithID(productId);
            // A product that is missing from the configured catalog or not currently sellable is
            // only logged, and no purchase is started.
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
              
                // The outcome arrives later in ProcessPurchase or OnPurchaseFailed.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;

    }
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
      
        // The first product is recognized, but nothing is granted for it here.
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_4_FOR, StringComparison.Ordinal))
        {
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_5_FIVE, StringComparison.Ordinal))
        {
            // The preference keeps the removal across sessions; Find only locates an active object
            // named NoAds.
            PlayerPrefs.SetInt("NoAds", 1);
            GameObject.Find("NoAds").gameObject.SetActive(false);
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Complete tells Unity IAP the purchase is finished, including for unrecognized ids, so it
        // is not delivered again.
        return PurchaseProcessingResult.Complete;
    }
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
 
}
