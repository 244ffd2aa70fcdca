using System;
using System.Collections.Generic;
using MelbeMex.Transport.GenericProtocol.Logistics.Lists;

namespace MelbeMex.Transport.CE.API
{
	/// <summary>
	/// Description of IListModel.
	/// </summary>
    /// <version>2.00.13.06.001</version>
	public interface IListModel : IModel
	{
        // method to get a list passing in the id of the list that is wanted and a delegate that is
        // the call back function to be called when the list has been returned
        // if the method does not return null then the list has already been retrieved from the model
        // and so the return list should be used, if the list is null then the method will be called once
        // the list has been downloaded from mcc
        /// <summary>
        /// Get a list in the list model.  If the functions returns null then the list will still be
        /// downloaded via the callback.  This is to allow the user to access the list as soon as it has been
        /// downloaded.
        /// </summary>
        /// <param name="listId">listId of the list to </param>
        /// <param name="method"></param>
        /// <returns>A list if the one requested is available, if null the list is not in view yet.</returns>
        /// <version>2.00.13.06.001</version>
        IList GetList(ListId listId, ListDownloaded method);

        /// <summary>
        /// Gets a list and if the list is not in existance it will not download the list.
        /// </summary>
        /// <param name="listId">Id of list</param>
        /// <returns>Returns a list in the list model otherwise null</returns>
        /// <version>2.04.03.01.001</version>
        IList GetPreTripList(ListId listId, ListDownloaded listDownloaded); // public
        
        /// <summary>
        /// Get a list in the list model which means the request will not be made
        /// </summary>
        /// <param name="listId">listId of the list to</param>
        /// <returns>a list if the one requested is available, if null the list has to be requested</returns>
        /// <version>2.00.13.06.001</version>
        IList GetListNoDownload(ListId listId);

        /// <summary>
        /// To add more list to the list model once the core peer has finished initialising
        /// </summary>
        /// <param name="lists"></param>
        /// <version>2.00.13.06.001</version>
        void AddLists(List<MelbeMex.Transport.GenericProtocol.Logistics.Lists.IList> lists);

        /// <summary>
        /// To advise a list model to check that a list has a listeners present.  If it does may want to leave it alone.
        /// </summary>
        /// <version>2.00.13.06.001</version>
        event IsListBeingUsed CheckListBeingUsed;
	}

    /// <summary>
    /// Type definition for the ListDownloaded delegate, the delegate is called if the 
    /// the list that was requested was not in the list model at the time, and would be 
    /// called once the list has been downloaded from mcc.
    /// </summary>
    /// <param name="list"></param>
    /// <version>2.00.13.06.001</version>
    public delegate void ListDownloaded(IList list);
    
    /// <summary>
    /// Delegate that can be used by someone listening to the list model to check if a list is being used by
    /// the end user.
    /// </summary>
    public delegate void IsListBeingUsed(ListId listId, ref bool isBeingUsed);
}
