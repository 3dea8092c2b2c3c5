/*
 * Button row that builds a link from a constant base address, a fixed path and the main service
 * instance id given at construction.
 */
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasVideoFixButtonItem : VasDetailsButtonItem
    {
        private readonly string _mainServiceInstanceId;
        private const string PROD_URL = "https://www.operator.example";

        public VasVideoFixButtonItem(string title, string mainServiceInstanceId)
            : base(title)
        {
            _mainServiceInstanceId = mainServiceInstanceId;
        }
        
        /// <summary>
        /// The id is inserted as is; a null id gives an empty query value.
        /// </summary>
        public string GetCompleteLink() => $"{PROD_URL}/hapi/tvPackages?mainServiceInstId={_mainServiceInstanceId}";
    }
}
