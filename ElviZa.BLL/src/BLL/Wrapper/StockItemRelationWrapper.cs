using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using ElviZa.Config;

namespace ElviZa.BLL.Wrapper {
	public partial class StockItemRelationWrapper : EntityWrapperBase {
		public StockItemRelationWrapper(StockItemRelationEntity x_Entity) : base(x_Entity) {
		}


		private StockItemRelationEntity _ResolvedEntity => _Entity as StockItemRelationEntity;


		/// <summary>
		/// Direct cast both ways, with no validation of the stored short.
		/// </summary>
		public StockItemRelationType ResolvedRelationType {
			get => (StockItemRelationType)_ResolvedEntity.RelationType;
			set => _ResolvedEntity.RelationType = (short)value;
		}
	}

}
