namespace MelbeMex.Transport.CE.API
{
	/// <summary>
	/// Description of IModelList.
	/// </summary>
    public interface IModelList
	{
        /// <summary>
        /// Models are looked up by name, which matches IModel.Name.
        /// </summary>
        IModel GetModel(string modelName);
	}
}
