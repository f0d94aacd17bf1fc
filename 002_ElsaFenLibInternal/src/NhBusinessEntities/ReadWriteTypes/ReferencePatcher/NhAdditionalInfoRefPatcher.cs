/*
 * Wires an NhAdditionalInfo's Comment and Picture references from their stored Guid keys, each in
 * an independent block. A reference that is already set and not flagged MustLoadFromDatabase is
 * left as is. Otherwise the container's entity for the key is used, or a fresh placeholder that
 * holds only the key and is flagged for database loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhAdditionalInfoRefPatcher
	{
		public static void SetReferences(NhAdditionalInfo data, NhEntityContainer container)
		{
			// A null CommentGuid leaves Comment untouched, even when Comment is null or a
			// placeholder.
			if (data.Comment == null || data.Comment.MustLoadFromDatabase)
			{
				if (data.CommentGuid.HasValue)
				{
					Guid key_CommentGuid = data.CommentGuid.GetValueOrDefault();
					NhAdditionalInfo obj_data_checkedProperty = data;
					NhComment obj_containerEntity_0;
					if (!container.Contains<NhComment>(key_CommentGuid))
					{
						// The placeholder is assigned only to this property; this method does not
						// add it to the container.
						obj_containerEntity_0 = new NhComment();
						obj_containerEntity_0.CurrentUuid = key_CommentGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhComment>(key_CommentGuid);
					}
					obj_data_checkedProperty.Comment = obj_containerEntity_0;
				}
			}
			// Picture is resolved the same way from PictureGuid, whatever happened to Comment
			// above.
			if (data.Picture == null || data.Picture.MustLoadFromDatabase)
			{
				if (data.PictureGuid.HasValue)
				{
					Guid key_PictureGuid = data.PictureGuid.GetValueOrDefault();
					NhAdditionalInfo obj_data_checkedProperty = data;
					NhPicture obj_containerEntity_0;
					if (!container.Contains<NhPicture>(key_PictureGuid))
					{
						obj_containerEntity_0 = new NhPicture();
						obj_containerEntity_0.CurrentUuid = key_PictureGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhPicture>(key_PictureGuid);
					}
					obj_data_checkedProperty.Picture = obj_containerEntity_0;
				}
			}
		}
	}
}
