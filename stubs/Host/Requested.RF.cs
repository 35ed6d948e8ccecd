// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
//
// Note from the RF helper (no declarations here): IAccountLookup, IActivityLookup and ICategoryLookup stood twice
// (RF.API.Core.ViewModels and Presentation.API.PresentationEntities). The RFDataViewModelRepository parts that call
// TryGetLookupDataWithRefresh import only Presentation.API.PresentationEntities, so the RF copies are removed and
// yours stay. Members src uses through them (RFAccountFilterDataModel, RFActivityFilterDataModel, RFCategoryLookupDataModel):
//   IAccountLookup:  int Id; string AccountName; string Identifier; VALNEVIK.Huxley.API.Entities.AccountType AccountType;
//                    VALNEVIK.Huxley.API.Entities.SubAccountType SubType; bool IsHeader; bool IsVisible; bool IsImmutable;
//                    bool IsSystem; bool IsCurrentYearEarning
//   IActivityLookup: int Id; string Identifier; string Name; bool IsActive
//   ICategoryLookup: int Id; string Identifier; string Name; bool IsActive
