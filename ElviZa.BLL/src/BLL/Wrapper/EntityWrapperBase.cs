/*
 * Holds the LLBLGen entity that each derived wrapper casts to its own entity type.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Wrapper {
	public class EntityWrapperBase {
		protected SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 _Entity;

		public EntityWrapperBase(SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 x_Entity) {
			_Entity = x_Entity;
		}
	}

}
